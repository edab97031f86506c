// A plain stand-in for the DALI gateway device, for running and testing the program:
//   mono Gateway.exe [--port N] [--broker HOST --mac MAC]
// Serves TCP on 127.0.0.1 (port 51412 by default) and, with a broker, the MQTT topics of that MAC.
// Runs until killed, or until Enter when a terminal is attached.
using System;
using System.Threading;

namespace Gateway
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 51412;
            string broker = null, mac = null;
            for (int i = 0; i < args.Length; i += 2)
            {
                string arg = i + 1 < args.Length ? args[i + 1] : null;
                if (args[i] == "--port" && int.TryParse(arg, out port))
                    continue;
                if (args[i] == "--broker" && arg != null)
                    broker = arg;
                else if (args[i] == "--mac" && arg != null)
                    mac = arg;
                else
                    return Usage();
            }
            if ((broker == null) != (mac == null))
                return Usage();

            var server = new GatewayServer(port);
            server.Start();
            Console.WriteLine("DALI gateway stand-in listening on 127.0.0.1:" + server.Port);
            if (broker != null)
            {
                try
                {
                    server.StartMqtt(broker, mac);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    server.Stop();
                    return 1;
                }
                Console.WriteLine("MQTT through " + broker + ": requests on UI_to_gateway_dali_" + mac + ", replies on gateway_dali_to_UI_" + mac);
            }

            if (!Console.IsInputRedirected)
            {
                Console.WriteLine("Press Enter to stop.");
                if (Console.ReadLine() != null)
                {
                    server.Stop();
                    return 0;
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static int Usage()
        {
            Console.WriteLine("usage: Gateway.exe [--port N] [--broker HOST --mac MAC]");
            return 2;
        }
    }
}
