// Sustituto de cmd.exe de Windows: no ejecuta comandos de Windows; escribe el .bat recibido y termina con 0.
using System;

static class Cmd
{
    static int Main(string[] args)
    {
        Console.WriteLine("cmd: " + string.Join(" ", args));
        return 0;
    }
}
