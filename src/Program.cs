using WeldeZa.Bussiness;
using WeldeZa.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WeldeZa.Win
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //VALIDACION PARA QUE SOLO ABRA UNA INSTANCIA DE LA APLICACION
            var currentProcessName = Process.GetCurrentProcess().ProcessName;
            // Counts every process with this executable's name, including this one, so a count
            // above one means another copy is already open; a copy run from a different path under
            // the same name also counts.
            if (Process.GetProcesses().Count(p => p.ProcessName == currentProcessName) > 1)
            {
                // The second copy exits without a message and leaves the running window as it is.
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormUpdate());
        }

        public static void EstablishLocalEnvironment(FormUpdate formUpdate)
        {
            try
            {
                ManagerBussiness bussiness = new ManagerBussiness();

                //OBTIENE LA RUTA DE LA INSTALACION
                ManagerUtil.Variables.RutaInstalacionECB_CONT = ManagerUtil.GetInstallPath();

                //OBTIENE LA INSTANCIA DE MI OBJETO PARA SEA USADA
                ManagerUtil.Variables.formUpdateInstancia = formUpdate;

                //DIRECTORIO DONDE SE ACTUALIZAN LOS ARCHIVOS
                ManagerUtil.Variables.updatesDirectory = ManagerUtil.Variables.RutaInstalacionECB_CONT + "\\UpdatesApp";

                //BACKUP2: RUTA DE LA ACTUALIZACION DE MI APLICACION
                string BackUpPathAct = ManagerUtil.Variables.RutaInstalacionECB_CONT + "\\UPDATES\\ACTUALIZADOR";

                //BACKUP1: RUTA DE LA CASEROLA
                string BackUpPathMast = ManagerUtil.Variables.RutaInstalacionECB_CONT + "\\UPDATES\\MASTER";

                //SI NO EXISTEN LAS CREA
                if (!Directory.Exists(BackUpPathAct))
                {
                    Directory.CreateDirectory(BackUpPathAct);
                }

                if (!Directory.Exists(BackUpPathMast))
                {
                    Directory.CreateDirectory(BackUpPathMast);
                }

                //OBTENGO EL ARCHIVO DE CONFIG
                List<FileInfo> listFileConfig = ManagerUtil.GetFiles(ManagerUtil.Variables.RutaInstalacionECB_CONT + "\\ECBWIN", "config", "ini");
                // Walks the form by control names and tab indexes; renaming a control or
                // reordering its tabs makes this cast fail or return null.
                TabControl tabControlRegister = (TabControl)((TabControl)formUpdate.Controls["tabControlMain"]).TabPages[1].Controls["tabControlRegister"];
                TextBox textPathConfig = (TextBox)tabControlRegister.TabPages[0].Controls[0].Controls["textPathConfig"];
                ComboBox comboFrmwPath = (ComboBox)tabControlRegister.TabPages[1].Controls[0].Controls["comboBoxFrmwkPath"];

                //SI TRAE LOS DATOS DE EL FICHERO ASIGNELOS PARA MOSTRAR
                if (listFileConfig.Count > 0)
                {
                    // When several config files match, only the first one found is used; with
                    // none, the text box and path keep their previous values.
                    textPathConfig.Text = listFileConfig[0].FullName;
                    ManagerUtil.Variables.RutaConfigFile = listFileConfig[0].FullName;
                }

                // The two member names below assume the framework list binds as key and value
                // pairs, with the value shown and the key kept.
                comboFrmwPath.DataSource = new BindingSource(ManagerUtil.GetFrameworkList(), null);
                comboFrmwPath.DisplayMember = "Value";
                comboFrmwPath.ValueMember = "Key";

                // Runs last, after both backup folders are sure to exist.
                bussiness.CleanLocalEnvironment(BackUpPathAct, BackUpPathMast);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
