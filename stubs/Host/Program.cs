// Stand-in for the Android head (SmartConference.Droid) on this machine: starts the app as
// MainActivity does and takes one command a line from standard input (see AppHost).
using System;

namespace SmartConference.Host
{
    public static class Program
    {
        public static void Main()
        {
            using (AppHost host = new AppHost(Console.Out))
            {
                host.Start();
                string line;
                while ((line = Console.ReadLine()) != null && host.Execute(line))
                {
                }
                host.Quit();
            }
        }
    }
}
