// Sustituto de explorer.exe de Windows: escribe la carpeta que se le pidio mostrar.
using System;

static class Explorer
{
    static void Main(string[] args)
    {
        Console.WriteLine("explorer: " + string.Join(" ", args));
    }
}
