/*
 * Checks that MachineExec lists and counts only running services, feeding it a temporary services
 * file through the SERVICES_FILE variable that the stub service controller reads.
 */
using System;
using System.IO;
using FindClasseForJob.Outils;
using Xunit;

namespace FindClasseForJob.Tests
{
    public class MachineExecTests
    {
        [Fact]
        public void ListProcessEncoursGivesOnlyRunningServicesInFileOrder()
        {
            string file = Path.GetTempFileName();
            // Two of five lines are Running; Paused and StartPending must be left out too.
            File.WriteAllLines(file, new[]
            {
                "Spooler|Print Spooler|Running",
                "wuauserv|Windows Update|Stopped",
                "W32Time|Windows Time|Paused",
                "BITS|Background Transfer|StartPending",
                "Dnscache|DNS Client|Running"
            });
            // Set before the calls below, since GetServices reads the path from this variable on
            // each call.
            Environment.SetEnvironmentVariable("SERVICES_FILE", file);
            MachineExec obj = new MachineExec();

            Assert.Equal(new[] { "Name: Spooler / Display : Print Spooler", "Name: Dnscache / Display : DNS Client" }, obj.ListProcessEncours());
            Assert.Equal(2, obj.NombresProcessEncours());
        }
    }
}
