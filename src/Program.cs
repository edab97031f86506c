using System;
using System.Windows.Forms;

namespace RENSABEX
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This block runs before the UI starts, and none of its values reach the form.
            CopySample s1 = new CopySample(1,2);
            CopySample s2 = new CopySample();
            // After this call, s2.sharedValue is the same object as s1.sharedValue, so setting
            // s2.sharedValue.Value below also sets s1.sharedValue.Value to 30. CopiedValue is copied
            // by number, so s1.copiedValue.Value stays 0.
            s2.CopyFrom(s1);
            s2.value1 = 10;
            s2.value2 = 20;
            s2.sharedValue.Value = 30;
            s2.copiedValue.Value = 40;

            // Both settings must be made before the first window is created; Windows Forms throws
            // otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalClass gbc = GlobalClass.Instance;
            gbc.Home = new Home();
            Application.Run(gbc.Home);

        }
    }

    public class Valore
    {
        public double Value;

        public Valore()
        {

        }
    }

    public class CopySample
    {
        public double value1;
        public double value2;
        public Valore sharedValue = new Valore();
        public Valore copiedValue = new Valore();   
        
        public CopySample()
        {

        }    
        public CopySample(double val1, double val2)
        {
            value1 = val1;
            value2 = val2;
        }
        /// <summary>
        /// SharedValue is shared by reference, while copiedValue receives a copy of the number only.
        /// </summary>
        public void CopyFrom(CopySample thingToCopy)
        {
            this.value1 = thingToCopy.value1;
            this.value2 = thingToCopy.value2;
            this.sharedValue = thingToCopy.sharedValue;
            this.copiedValue.Value = thingToCopy.copiedValue.Value;
        }
    }
}
