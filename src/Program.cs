/*
 * Console entry point that prints banner lines in changing background colours, then the number of
 * running Windows services and the list of them, and waits for a key before it exits.
 */
using System;
using FindClasseForJob.Outils;

namespace FindClasseForJob
{
    class Program
    {
        static void Main(string[] args)
        {
            MachineExec machine = new MachineExec();

            // A background colour applies only to text written after it is set, so each colour
            // change comes before its own line.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.WriteLine("\n***********                 ' j.doe@mail.example '              *********** \n");
            Console.BackgroundColor = ConsoleColor.Red;
            Console.WriteLine("*********** 'Jean Dupont' - 2025 -  Running Process  in background  *********** \n");
            Console.BackgroundColor = ConsoleColor.Green;
            Console.WriteLine("Start Diagnostic ...");

            Console.BackgroundColor = ConsoleColor.Black;
            Console.WriteLine("Number of Running process : ");
            Console.BackgroundColor = ConsoleColor.Red;
            // The count and the list below come from two separate queries, so a service that
            // starts or stops in between can make them disagree.
            Console.WriteLine(machine.NombresProcessEncours());

            Console.BackgroundColor = ConsoleColor.Blue;
            Console.WriteLine("\n------------ List of Process ------------\n");
            Console.BackgroundColor = ConsoleColor.Black;
            foreach (var item in machine.ListProcessEncours())
            {
                Console.WriteLine(item + "\n");
            }

            // Waits for a key press so the console window stays open until the output has been
            // read.
            Console.ReadKey();
        }
    }
}
