/*
 * Runs SQL scripts through FormUpdate's script button and through ManagerBussiness's folder runner
 * against the test database. The tests check the messages Dialogos records and, through Consultar,
 * the tables the scripts create. Each test copies the config into ECBWIN and writes its scripts
 * under SQL, which the base class clears around it.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeldeZa.Bussiness;
using Xunit;

namespace WeldeZa.Win.Tests
{
    public class SqlTests : PruebaInstalacion
    {
        private static string Script(string nombre, string sql)
        {
            return Escribir(Path.Combine(Instalacion, "SQL", nombre), sql);
        }

        [Fact]
        public void EjecutarCorreElScriptEnLaBaseDelConfig()
        {
            // The table is dropped first so the script's CREATE TABLE succeeds when the test runs
            // again.
            Consultar("DROP TABLE IF EXISTS prueba_script");
            CopiarConfig();
            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                // Only the script path is set here; CopiarConfig placed the config before the form
                // was created.
                Control<TextBox>(form, "textPathScript").Text =
                    Script("script.txt", "CREATE TABLE prueba_script (id int);\nINSERT INTO prueba_script VALUES (7);");
                Invocar(form, "buttonRunScript_Click");

                // Index 1 is the second box of the click, so one box comes before the result
                // message.
                Assert.Equal("El Script fue ejecutado correctamente!", dialogos.Textos[1]);
                Assert.Equal(7, Consultar("SELECT id FROM prueba_script"));
            }
        }

        [Fact]
        public void ErroresDeScriptDeBaseYRutasVaciasSeInforman()
        {
            string config = CopiarConfig();
            string sinBase = Path.Combine(Instalacion, "ECBWIN", "config_sinbase.ini");
            // This copy has the database name replaced by one that does not exist, so the
            // connection fails.
            File.WriteAllText(sinBase, File.ReadAllText(config).Replace("weldeza_pruebas", "no_existe"));
            string valido = Script("valido.txt", "SELECT 1;");
            const string error = "Hubo un error al ejcutar el Script Sql.";

            using (Dialogos dialogos = new Dialogos())
            using (FormUpdate form = new FormUpdate())
            {
                TextBox textConfig = Control<TextBox>(form, "textPathConfig");
                TextBox textScript = Control<TextBox>(form, "textPathScript");

                // The misspelled keyword makes the server reject the script.
                textScript.Text = Script("error.txt", "SELEC 1;");
                Invocar(form, "buttonRunScript_Click");
                // Each failing click shows two boxes: texts 0 and 1 for this click, 2 and 3 for
                // the next.
                Assert.StartsWith(error, dialogos.Textos[1]);

                textConfig.Text = sinBase;
                textScript.Text = valido;
                Invocar(form, "buttonRunScript_Click");
                Assert.StartsWith(error, dialogos.Textos[3]);

                // The next two clicks have an empty config path and then an empty script path.
                // Each adds one text, so Skip(4) must leave exactly these two path messages, six
                // texts in all.
                textConfig.Text = "";
                Invocar(form, "buttonRunScript_Click");
                textConfig.Text = config;
                textScript.Text = "";
                Invocar(form, "buttonRunScript_Click");
                Assert.Equal(new[] { "Debe existir una ruta del archivo CONFIG valido para continuar!",
                    "Debe existir una ruta del archivo Script SQL valido para continuar!" }, dialogos.Textos.Skip(4));
            }
        }

        [Fact]
        public void LosScriptsDeUnaCarpetaCorrenEnOrdenDeNombre()
        {
            Consultar("DROP TABLE IF EXISTS prueba_orden");
            string config = CopiarConfig();
            string carpeta = Path.Combine(Instalacion, "SQL");
            // Folder a holds 002 and folder b holds 001, so in folder order the INSERT would run
            // before the CREATE TABLE. Success with id 2 shows the scripts run by file name across
            // subfolders: 001.sql, then 002.sql.
            Script(Path.Combine("a", "002.sql"), "INSERT INTO prueba_orden VALUES (2);");
            Script(Path.Combine("b", "001.sql"), "CREATE TABLE prueba_orden (id int);");
            ManagerBussiness bussiness = new ManagerBussiness();

            // A null config and a missing folder both give false before the valid run.
            Assert.False(bussiness.RegisterSqlScriptFromFolder(null, carpeta));
            Assert.False(bussiness.RegisterSqlScriptFromFolder(config, Path.Combine(carpeta, "no_existe")));
            Assert.True(bussiness.RegisterSqlScriptFromFolder(config, carpeta));
            Assert.Equal(2, Consultar("SELECT id FROM prueba_orden"));
        }
    }
}
