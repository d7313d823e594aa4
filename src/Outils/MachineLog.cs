/*
 * Declares an empty class that has only a parameterless constructor.
 */
namespace FindClasseForJob.Outils
{
    public class MachineLog
    {
        public MachineLog()
        {
        }
    }
}
