using System.Diagnostics;

namespace PPTTOALL
{
    static class Common
    {
        /// <summary>
        /// Ends the PowerPoint processes (POWERPNT) that a conversion leaves running.
        /// </summary>
        public static void KillPowerPointProcess()
        {
            foreach (Process process in Process.GetProcessesByName("POWERPNT"))
            {
                process.Kill();
            }
        }
    }
}
