// Stand-in for an alarm panel (a device) and its IP receiver and cloud servers; it is not the product.
// Usage: --model "AMT 8000" --port 9010 --password 1234 --account 1234 --mac A1B2C3D4E5F6 --version 1.0.0
//        [--receiver-port 9011] [--cloud-port 9012] [--boot-port 9009] [--http-port 9013] [--update-port 9031]
//        [--siren on] [--open-zones 3,7] [--triggered-zones 3] [--sensor-zones 2,5] (starting state). Codes and layouts: see PanelServer.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace PanelStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var options = Options(args);
            string Get(string name, string fallback) => options.TryGetValue(name, out var value) ? value : fallback;

            var panel = new PanelServer(Get("model", "AMT 8000"), int.Parse(Get("port", "9010")), Get("password", "1234"),
                Get("account", "1234"), Get("mac", "A1B2C3D4E5F6"), Get("version", "1.0.0"));
            SetState(panel, args);
            panel.Start(int.Parse(Get("receiver-port", "-1")), int.Parse(Get("cloud-port", "-1")), int.Parse(Get("boot-port", "-1")));
            panel.StartFirmwareServers(int.Parse(Get("http-port", "-1")), int.Parse(Get("update-port", "-1")));
            Console.WriteLine($"{panel.Model} on 127.0.0.1:{panel.Port}" +
                (panel.ReceiverPort > 0 ? $", IP receiver :{panel.ReceiverPort}" : "") +
                (panel.CloudPort > 0 ? $", cloud :{panel.CloudPort}" : "") +
                (panel.BootPort > 0 ? $", boot :{panel.BootPort}" : "") + ". Ctrl+C stops.");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            panel.Stop();
        }

        /// <summary>The starting state the options give: siren sounding, zones (numbered from 1) open, triggered, with a sensor.</summary>
        public static void SetState(PanelServer panel, params string[] args)
        {
            var options = Options(args);
            int[] Zones(string name) => options.TryGetValue(name, out var list) ? list.Split(',').Select(int.Parse).ToArray() : new int[0];
            panel.SirenOn = options.TryGetValue("siren", out var siren) && siren == "on";
            Array.ForEach(Zones("open-zones"), z => panel.ZonesOpen[z - 1] = true);
            Array.ForEach(Zones("triggered-zones"), z => panel.ZonesTriggered[z - 1] = true);
            Array.ForEach(Zones("sensor-zones"), panel.AddSensor);
        }

        private static Dictionary<string, string> Options(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }
            return options;
        }
    }
}
