// A stand-in for the back-end service, not the real service: an in-memory store (see StandIn.cs).
// Usage: dotnet run --project stubs/ServiceStandIn -- <loopback url> <app id> <app key> [records.json]
using System;

namespace ServiceStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: ServiceStandIn <url, e.g. http://127.0.0.1:5080> <app id> <app key> [records.json]");
                Environment.Exit(2);
            }

            StandIn.Build(args[0], long.Parse(args[1]), args[2], args.Length > 3 ? args[3] : null).Run();
        }
    }
}
