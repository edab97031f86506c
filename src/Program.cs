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
            SomeObject s1 = new SomeObject(1,2);
            SomeObject s2 = new SomeObject();
            // After this call, s2.value3 is the same object as s1.value3, so line 255 also sets
            // s1.value3.Value to 30. Value4 is copied by number, so s1.value4.Value stays 0.
            s2.Clone(s1);
            s2.value1 = 10;
            s2.value2 = 20;
            s2.value3.Value = 30;
            s2.value4.Value = 40;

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

    public class SomeObject
    {
        public double value1;
        public double value2;
        public Valore value3 = new Valore();
        public Valore value4 = new Valore();   
        
        public SomeObject()
        {

        }    
        public SomeObject(double val1, double val2)
        {
            value1 = val1;
            value2 = val2;
        }
        /// <summary>
        /// Value3 is shared by reference, while value4 receives a copy of the number only.
        /// </summary>
        public void Clone(SomeObject thingToCopy)
        {
            this.value1 = thingToCopy.value1;
            this.value2 = thingToCopy.value2;
            this.value3 = thingToCopy.value3;
            this.value4.Value = thingToCopy.value4.Value;
        }
    }
}
