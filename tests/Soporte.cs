/*
 * Shared support for the tests. Dialogos runs a background thread that answers each message box it
 * finds open and records its text. PruebaInstalacion is the base class: it clears what tests leave
 * in the installation folder, before and after each test. Its helpers reach FormUpdate's private
 * controls and handlers through reflection, write scripts and configs, and query the database
 * named in config_test.ini through Npgsql. Tests run one at a time because they share that folder
 * and that database.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp;
using Npgsql;
using WeldeZa.Win;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldeZa.Win.Tests
{
    // Responde "Yes" (u "OK") a cada MessageBox que se abre, en cualquier hilo, y guarda su texto.
    public sealed class Dialogos : IDisposable
    {
        /// <summary>
        /// The responder thread writes this list and tests read it, so every access locks it.
        /// </summary>
        private readonly List<string> textos = new List<string>();
        private readonly Thread hilo;
        /// <summary>
        /// The flag is volatile so the responder thread sees the false set by Dispose; the loop
        /// then ends within one 100 ms pause.
        /// </summary>
        private volatile bool activo = true;

        public Dialogos()
        {
            hilo = new Thread(Responder) { IsBackground = true };
            hilo.Start();
        }

        public string[] Textos
        {
            // Returns a copy, so a test can index it while new texts keep arriving.
            get { lock (textos) return textos.ToArray(); }
        }

        public string Esperar(string inicio)
        {
            // Checks up to 300 times with 100 ms pauses, about 30 seconds, until some recorded
            // text starts with inicio.
            for (int i = 0; i < 300 && !Textos.Any(t => t.StartsWith(inicio)); i++)
                Thread.Sleep(100);
            // Returns the newest text, whether or not it matched, or null when nothing was
            // recorded.
            return Textos.LastOrDefault();
        }

        private void Responder()
        {
            // Holds the boxes already answered. Add returns false for them inside the filter, so
            // each box is recorded and answered once even if it stays open across rounds.
            HashSet<Form> respondidos = new HashSet<Form>();
            while (activo)
            {
                Thread.Sleep(100);
                Form[] formularios;
                try
                {
                    // Enumerating OpenForms can throw when a form opens or closes meanwhile; that
                    // round is skipped and retried after the next pause.
                    formularios = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }

                // A box is handled only once its window handle exists, because BeginInvoke needs
                // it.
                foreach (Form caja in formularios.Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && respondidos.Add(f)))
                {
                    // Campo interno de la caja de mensajes de Mono (Windows Forms no expone su texto)
                    lock (textos)
                        textos.Add((string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
                    // DialogResult is set on the box's own UI thread; setting it closes the modal
                    // box, which returns Yes to the code that showed it.
                    caja.BeginInvoke((Action)(() => caja.DialogResult = DialogResult.Yes));
                }
            }
        }

        public void Dispose()
        {
            activo = false;
            // Waits for the current round to finish, so no box is answered after the test ends.
            hilo.Join();
        }
    }

    // La carpeta de instalacion es la del programa que corre (Application.StartupPath): aqui, la del host de
    // pruebas. Cada prueba parte sin las carpetas y archivos que las pruebas dejan en ella, y los quita al final.
    public abstract class PruebaInstalacion : IDisposable
    {
        protected static readonly string Instalacion = Application.StartupPath;
        protected static readonly string Stubs = Path.GetDirectoryName(Environment.GetEnvironmentVariable("windir"));
        protected static readonly string ConfigPrueba = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config_test.ini");

        /// <summary>
        /// Each name under Instalacion is either a folder or a file.
        /// </summary>
        private static readonly string[] Dejados =
            { "ECBWIN", "UpdatesApp", "UPDATES", "Componentes", "SQL", "DLL", "BAT", "leeme.txt", "Ecb-Cont.exe" };

        protected PruebaInstalacion()
        {
            // xUnit creates a new instance for each test and disposes it afterwards, so each test
            // starts and ends with these entries removed.
            Limpiar();
        }

        public void Dispose()
        {
            Limpiar();
        }

        private static void Limpiar()
        {
            foreach (string ruta in Dejados.Select(d => Path.Combine(Instalacion, d)))
            {
                if (Directory.Exists(ruta))
                    Directory.Delete(ruta, true);
                // File.Delete does nothing for a missing path, so each entry is cleared whether it
                // is a folder, a file or absent.
                File.Delete(ruta);
            }
        }

        // Escribe el archivo y crea su carpeta si falta
        protected static string Escribir(string ruta, string contenido)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ruta));
            File.WriteAllText(ruta, contenido);
            return ruta;
        }

        protected static string CopiarConfig()
        {
            string config = Path.Combine(Instalacion, "ECBWIN", "config_test.ini");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            // File.Copy without overwrite throws if the target exists; Limpiar has already removed
            // ECBWIN.
            File.Copy(ConfigPrueba, config);
            return config;
        }

        protected static T Control<T>(FormUpdate form, string nombre)
        {
            // GetField returns null for an unknown name, so a wrong name fails with a
            // NullReferenceException.
            return (T)typeof(FormUpdate).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Invocar(FormUpdate form, string evento)
        {
            // The handler gets a null sender and null event args, and it runs on the calling
            // thread before Invocar returns.
            typeof(FormUpdate).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        // Una biblioteca de clases pequena para registrar
        protected static string CompilarDll(string carpeta)
        {
            Directory.CreateDirectory(carpeta);
            string dll = Path.Combine(carpeta, "PruebaCom.dll");
            CompilerResults resultado = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { OutputAssembly = dll }, "public class ClasePruebaCom { }");
            // Any compiler error fails the test here.
            Assert.Empty(resultado.Errors);
            return dll;
        }

        protected static object Consultar(string sql, string parametro = null)
        {
            string[] ini = File.ReadAllLines(ConfigPrueba);
            // Takes the text after the first line starting with key=. For example, "Servidor=db1"
            // gives "db1" through Substring(9). First throws when the key is missing.
            Func<string, string> valor = clave => ini.First(l => l.StartsWith(clave + "=")).Substring(clave.Length + 1);
            NpgsqlConnectionStringBuilder cadena = new NpgsqlConnectionStringBuilder
            {
                Host = valor("Servidor"), Database = valor("BaseDatos"), Username = valor("Usuario"), Password = valor("Clave")
            };
            using (NpgsqlConnection conexion = new NpgsqlConnection(cadena.ConnectionString))
            using (NpgsqlCommand comando = new NpgsqlCommand(sql, conexion))
            {
                // The parameter is always added, as DBNull when null, so any SQL text may refer to
                // @parametro.
                comando.Parameters.AddWithValue("parametro", (object)parametro ?? System.DBNull.Value);
                conexion.Open();
                // Returns the first column of the first row.
                return comando.ExecuteScalar();
            }
        }
    }
}
