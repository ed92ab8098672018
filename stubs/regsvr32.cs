// Sustituto de regsvr32.exe de Windows: no puede ejecutar el registro propio de un DLL de
// Windows; termina con 0 si el archivo existe, si no con un codigo distinto de 0.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

static class Regsvr32
{
    static int Main(string[] args)
    {
        string pathDll = args.LastOrDefault(a => !Regex.IsMatch(a, "^[/-][A-Za-z]+$"));

        if (pathDll == null || !File.Exists(pathDll))
        {
            Console.Error.WriteLine("No se pudo cargar el modulo \"" + pathDll + "\".");
            return 3;
        }

        return 0;
    }
}
