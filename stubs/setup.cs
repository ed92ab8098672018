// Sustituto del instalador master (setup.exe) que trae un zip _M_: escribe sus argumentos y termina.
using System;

static class Setup
{
    static void Main(string[] args)
    {
        Console.WriteLine("setup: " + string.Join(" ", args));
    }
}
