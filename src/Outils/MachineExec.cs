/*
 * Gathers the Windows services whose status is Running, using ServiceController, and returns them
 * as "Name / Display" strings or as a count.
 */
using System.Collections.Generic;
using System.ServiceProcess;


namespace FindClasseForJob.Outils
{
    public class MachineExec
    {
        public MachineExec()
        {
        }

        /// <summary>
        /// Builds the full list again on every call, so this count can differ from a later
        /// ListProcessEncours result.
        /// </summary>
        public int NombresProcessEncours()
        {
            return ListProcessEncours().Count;
        }

        public List<string> ListProcessEncours()
        {
            List<string> list = new List<string>();

            foreach (ServiceController service in ServiceController.GetServices())
            {
                // Keeps only Running services; stopped, paused and pending ones are skipped.
                if (service.Status == ServiceControllerStatus.Running)
                {
                    list.Add("Name: " + service.ServiceName + " / Display : " + service.DisplayName);
                }
            }
            return list;
        }
    }
}
