/*
 * Runs a packaged update for the main application and offers a password-gated support tab for
 * running SQL scripts and registering, checking or unregistering DLL components. When the form is
 * first shown, a one-shot timer waits four seconds and then calls RunUpdate_Start. That method
 * looks for a downloaded zip and branches on the second underscore-separated part of its name.
 * RunUpdate_Start runs on a timer thread, so it reports progress through StartProgress,
 * UpdateProgress and StopProgress, which marshal their control updates onto the UI thread when
 * needed. The support buttons pass file paths from read-only text boxes to ManagerBussiness, or to
 * ManagerUtil for the system-route check, and show the result in a message box.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using WeldeZa.Bussiness;
using WeldeZa.Util;
using Timer = System.Timers.Timer;

namespace WeldeZa.Win
{
    public partial class FormUpdate : Form
    {
        /// <summary>
        /// Performs every script, DLL, bat and zip operation the form asks for; it is created once
        /// in the constructor and shared by the support handlers and the update run.
        /// </summary>
        private ManagerBussiness managerBussiness;
        /// <summary>
        /// Static, so every FormUpdate instance shares this one timer and its Elapsed
        /// subscriptions.
        /// </summary>
        private static Timer timerECmain = new Timer();
        public FormUpdate()
        {
            InitializeComponent();
            managerBussiness = new ManagerBussiness();
            // Called after InitializeComponent, so the controls already exist when the form is
            // handed over.
            Program.EstablishLocalEnvironment(this);
        }

        /// <summary>
        /// Arms the shared timer so that RunUpdate_Start fires once, 4000 ms after this call; each
        /// call adds another Elapsed subscription to the static timer.
        /// </summary>
        private void SetECTimer()
        {
            timerECmain.Interval = 4000;
            timerECmain.Elapsed += RunUpdate_Start;
            timerECmain.Enabled = true;
            // With AutoReset false the timer raises Elapsed only once, so the update runs a single
            // time rather than every four seconds.
            timerECmain.AutoReset = false;
            timerECmain.Start();
        }

        /// <summary>
        /// Lets the user pick an existing .ini file; its path goes into the read-only
        /// textPathConfig, so this dialog is the only way to fill that box.
        /// </summary>
        private void buttonPathConfig_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "All files (*.ini)|*.ini";
                openFileDialog1.Title = @"Seleccione un Archivo";
                openFileDialog1.CheckFileExists = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string file = openFileDialog1.FileName;
                    textPathConfig.Text = file;
                }
            }
        }

        /// <summary>
        /// Lets the user pick an existing .txt file as the SQL script; cancelling leaves the
        /// previous path untouched.
        /// </summary>
        private void buttonPathScript_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "All files (*.txt)|*.txt";
                openFileDialog1.Title = @"Seleccione un Archivo";
                openFileDialog1.CheckFileExists = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string file = openFileDialog1.FileName;
                    textPathScript.Text = file;
                }
            }
        }

        /// <summary>
        /// Both paths must be non-empty before anything runs; each missing one stops the handler
        /// with its own message, and the config path is checked first.
        /// </summary>
        private void buttonRunScript_Click(object sender, EventArgs e)
        {
            string pathConfig = textPathConfig.Text;
            string pathScript = textPathScript.Text;

            if (string.IsNullOrEmpty(pathConfig))
            {
                MessageBox.Show(@"Debe existir una ruta del archivo CONFIG valido para continuar!");
                return;
            }

            if (string.IsNullOrEmpty(pathScript))
            {
                MessageBox.Show(@"Debe existir una ruta del archivo Script SQL valido para continuar!");
                return;
            }

            // Nothing is executed unless the user answers Yes; answering No returns silently.
            if (MessageBox.Show(
                    @"Se ejecutara el Script SQL en la Base Datos señalada por el archivo CONGIF, desea continuar?",
                    @"Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (managerBussiness.RegisterSqlScriptSingle(pathConfig, pathScript))
                    MessageBox.Show(@"El Script fue ejecutado correctamente!");
                else
                    MessageBox.Show(
                        @"Hubo un error al ejcutar el Script Sql. Revise que los parametros del archivo CONFIG sean los correctos y que no hallan restricciones de acceso por Firewall o Antivirus!",
                        @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Accepts any file type as the DLL or binary to register, verify or unregister.
        /// </summary>
        private void buttonPathDll_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = @"All files (*.*)|*.*";
                openFileDialog1.Title = @"Select a File";
                openFileDialog1.CheckFileExists = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string file = openFileDialog1.FileName;
                    txtPathDll.Text = file;
                }
            }
        }

        /// <summary>
        /// Restricts the codebase picker to .tlb files; the path is used only when chkCodeBase is
        /// checked during registration.
        /// </summary>
        private void buttonPathCodeBase_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "All files (*.tlb)|*.tlb";
                openFileDialog1.Title = @"Select a File";
                openFileDialog1.CheckFileExists = true;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string file = openFileDialog1.FileName;
                    txtPathCodeBase.Text = file;
                }
            }
        }

        /// <summary>
        /// Chooses one of three registration calls: framework with codebase, framework without
        /// codebase, or the system route. Each call fills either resultOk or resultError, and the
        /// boolean result decides which one is shown.
        /// </summary>
        private void buttonRegisterDll_Click(object sender, EventArgs e)
        {
            string pathDll = txtPathDll.Text;
            string pathCodeBase = txtPathCodeBase.Text;
            // SelectedValue is read before the DLL path is validated, so the combo box must have a
            // selected value even when the path is empty.
            string frameworkPath = comboBoxFrmwkPath.SelectedValue.ToString();
            string resultOk = null;
            string resultError = null;
            bool result = false;

            if (string.IsNullOrEmpty(pathDll))
            {
                MessageBox.Show(@"Debe existir una ruta del componente [DLL/Binario] valido para continuar!");
                return;
            }

            // When the combo's displayed text contains "OTRO", the framework route is skipped and
            // the system route is used, which takes the 64-bit checkbox instead of a framework
            // path.
            if (!comboBoxFrmwkPath.Text.Contains(@"OTRO"))
            {
                if (chkCodeBase.Checked)
                {
                    if (string.IsNullOrEmpty(pathCodeBase))
                    {
                        MessageBox.Show(
                            @"Debe existir una ruta del componente [CodeBase] valido para continuar!");
                        return;
                    }

                    result = managerBussiness.RegisterDllComponentByFrameWork(frameworkPath, pathDll, pathCodeBase,
                        ref resultOk, ref resultError);
                }
                else
                {
                    result = managerBussiness.RegisterDllComponentByFrameWork(frameworkPath, pathDll, ref resultOk,
                        ref resultError);
                }
            }
            else // else SYSTEM POR FALTA DE PARAMETROS DE FRAMWORK: versión o patch
            {
                result = managerBussiness.RegisterDllComponentBySystem(frameworkPath, pathDll, checkBox64x.Checked,
                    ref resultOk, ref resultError);
            }

            // Shows whichever text the ManagerBussiness call filled through its ref parameters,
            // depending on the returned boolean.
            MessageBox.Show(result ? resultOk : resultError);
        }

        /// <summary>
        /// Checks the path first. It then verifies the registration through ManagerBussiness on the
        /// framework route, or through ManagerUtil.GetDllInfo on the "OTRO" route.
        /// </summary>
        private void buttonVerifyDll_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPathDll.Text))
            {
                MessageBox.Show(
                    @"Debe existir una ruta del componente [DLL/Binario] valido para validar!");
                return;
            }

            string pathDll = txtPathDll.Text;
            string frameworkPath = comboBoxFrmwkPath.SelectedValue.ToString();

            if (!comboBoxFrmwkPath.Text.Contains(@"OTRO"))
            {
                if (managerBussiness.VerifyDllComponent(frameworkPath, pathDll))
                {
                    MessageBox.Show(
                        @"[DLL/Binario] esta registrado correctamente! Verifique archivo de registro con el nombre del [DLL/Binario]...");
                    // On success it opens the log folder under the startup directory, where the
                    // message tells the user to look for a file named after the DLL.
                    ManagerUtil.OpenFileLocation(
                        Path.Combine(Application.StartupPath, "Componentes\\cambio_registroW10\\Log"));
                }
                else
                {
                    MessageBox.Show(
                        @"[DLL/Binario] no existe en el registro o no esta registrada correctamente!");
                }
            }
            else // else SYSTEM POR FALTA DE PARAMETROS DE FRAMWORK: versión o patch
            {
                // The system check passes only the file name, not the full path, and does not open
                // the log folder.
                if (ManagerUtil.GetDllInfo(Path.GetFileName(pathDll)))
                    MessageBox.Show(
                        @"[DLL/Binario] esta registrado correctamente! Verifique archivo de registro con el nombre del [DLL/Binario]...");
                else
                    MessageBox.Show(
                        @"[DLL/Binario] no existe en el registro o no esta registrada correctamente!");
            }
        }

        /// <summary>
        /// Uses the same "OTRO" split as registration. The system route needs only the DLL path and
        /// the 64-bit flag, and no codebase is involved in either route.
        /// </summary>
        private void buttonUnregisterDll_Click(object sender, EventArgs e)
        {
            string pathDll = txtPathDll.Text;
            string frameworkPath = comboBoxFrmwkPath.SelectedValue.ToString();
            string resultOk = null;
            string resultError = null;
            bool result;

            if (string.IsNullOrEmpty(pathDll))
            {
                MessageBox.Show(@"Debe existir una ruta del componente [DLL/Binario] valido para continuar!");
                return;
            }

            if (!comboBoxFrmwkPath.Text.Contains(@"OTRO"))
            {
                result = managerBussiness.UnRegisterDllComponentByFrameWork(frameworkPath, pathDll, ref resultOk, ref resultError);
            }
            else // else SYSTEM POR FALTA DE PARAMETROS DE FRAMWORK: versión o patch
            {
                result = managerBussiness.UnRegisterDllComponentBySystem(pathDll, checkBox64x.Checked, ref resultOk, ref resultError);
            }

            MessageBox.Show(result ? resultOk : resultError);
        }

        /// <summary>
        /// Unlocks the support tab by comparing the typed password with the AdminPassword app
        /// setting.
        /// </summary>
        private void buttonAdminAccess_Click(object sender, EventArgs e)
        {
            string passAdmin = ConfigurationManager.AppSettings[@"AdminPassword"];

            // Only the typed text is trimmed. If the setting is absent, passAdmin is null, and
            // since a trimmed string never equals null, every attempt is rejected.
            if (textBoxPswdAdminAccess.Text.Trim() == passAdmin)
            {
                ManagerUtil.Variables.HabilitaMenuAdministrador = true;
                // panelMenuAdministrador sits at 0,0 and covers tabControlRegister on the support
                // tab, so hiding it exposes the script and DLL tools.
                panelMenuAdministrador.Visible = false;
            }
            else
            {
                MessageBox.Show(@"Error al intentar acceder, intente con otra clave!");
            }
        }

        /// <summary>
        /// Advances the bar by 20 of its maximum 180 and shows the message. Each control is updated
        /// through BeginInvoke when called from a non-UI thread such as the timer's.
        /// </summary>
        public void UpdateProgress(string message)
        {
            if (progressBarLoading.InvokeRequired)
                progressBarLoading.BeginInvoke((Action)(() =>
                {
                    // In the marshalled branch the step is skipped once the bar is full: a value
                    // of 160 becomes 180, and a value of 180 stays at 180.
                    progressBarLoading.Value += progressBarLoading.Value == progressBarLoading.Maximum ? 0 : 20;
                }));
            else
                progressBarLoading.Value += 20;

            if (labelMessageProgress.InvokeRequired)
                labelMessageProgress.BeginInvoke((Action)(() => { labelMessageProgress.Text = message; }));
            else
                labelMessageProgress.Text = message;
        }
        
        /// <summary>
        /// Disables the link that opens the main application while an update is in progress.
        /// </summary>
        public void StartProgress()
        {
            if (linkLabelOpenApp.InvokeRequired)
                linkLabelOpenApp.BeginInvoke((Action)(() => { linkLabelOpenApp.Enabled = false; }));
            else
                linkLabelOpenApp.Enabled = false;
        }
        
        /// <summary>
        /// Restores the idle state: the link is re-enabled, the progress text is cleared, the
        /// headline changes and the bar is filled. It then always shows an end-of-update message,
        /// even when the update failed or nothing was available.
        /// </summary>
        public void StopProgress()
        {
            if (linkLabelOpenApp.InvokeRequired)
                linkLabelOpenApp.BeginInvoke((Action)(() => { linkLabelOpenApp.Enabled = true; }));
            else
                linkLabelOpenApp.Enabled = true;

            
            if (labelMessageProgress.InvokeRequired)
                labelMessageProgress.BeginInvoke((Action)(() => { labelMessageProgress.Text = string.Empty; }));
            else
                labelMessageProgress.Text = string.Empty;

            if (labelBigMessage.InvokeRequired)
                labelBigMessage.BeginInvoke((Action)(() => { labelBigMessage.Text = @"ECB-CONT by Minerex Calleria"; }));
            else
                labelBigMessage.Text = @"ECB-CONT by Minerex Calleria";

            // Fills the bar to 180 regardless of how many steps ran; the "A" path makes six steps
            // of 20, reaching 120 before this jump.
            if (progressBarLoading.InvokeRequired)
                progressBarLoading.BeginInvoke((Action)(() => { progressBarLoading.Value = progressBarLoading.Maximum; }));
            else
                progressBarLoading.Value = progressBarLoading.Maximum;

            // The message box is shown on the calling thread, which is the timer thread when this
            // runs from RunUpdate_Start.
            MessageBox.Show(@"Fin de la actualización", "Información", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// The timer is armed only after the form is visible, so the loading text and progress bar
        /// appear before the update begins.
        /// </summary>
        private void FormUpdate_Shown(object sender, EventArgs e)
        {
            SetECTimer();
        }

        /// <summary>
        /// Runs on a thread-pool thread because the timer has no synchronizing object. With no zip
        /// it reports that nothing is available; otherwise the zip name chooses between a master
        /// installer run, a file merge or a failure message.
        /// </summary>
        private void RunUpdate_Start(object sender, ElapsedEventArgs e)
        {
            FileInfo fileInfoZip = managerBussiness.GetZipECDownloaded();
            
            if (fileInfoZip != null)
            {
                StartProgress();

                // The type marker is taken from the name without its extension; for example,
                // "pkg_M_01.zip" gives the parts pkg, M and 01, so parts[1] is "M".
                string[] pathParts = Path.GetFileNameWithoutExtension(fileInfoZip.Name).Split('_');
                
                // "M" marks a master package: the zip is extracted, and its setup executable is
                // launched instead of copying files.
                if (pathParts.Length > 1 && pathParts[1] == "M")
                {
                    // Extracts into UPDATES\MASTER\<zip name without extension> under the
                    // installation path, so each package gets its own folder.
                    string directorioRecurso = Path.Combine(@"UPDATES\MASTER",
                        Path.GetFileNameWithoutExtension(fileInfoZip.FullName));
                    string pathMasterCurr =
                        Path.Combine(ManagerUtil.Variables.RutaInstalacionECB_CONT, directorioRecurso);
                    
                    UpdateProgress("Descargando actualización...");

                    bool downloadResult;
                    // Only the returned boolean decides whether to continue; a false return shows
                    // the download failure message and stops.
                    bool downloadOk = ManagerUtil.DecompressFile(fileInfoZip.FullName, pathMasterCurr,out downloadResult);

                    if (downloadOk)
                    {
                        // Takes the first setup.exe that GetFiles finds in the extracted folder;
                        // if there is none, the update stops with a failure message.
                        FileInfo setupExe = ManagerUtil.GetFiles(pathMasterCurr, "setup","exe").FirstOrDefault();

                        if (setupExe != null)
                        {
                            MessageBox.Show(
                                @"Se procedera a abrir instalador ECB-CONT Master, una vez terminado la instalación se recomienda cerrar el Master para continuar el proceso de Actualización. La operacion puede durar varios minutos!",
                                @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // The running main application must be closed before the installer
                            // starts; if closing fails, the installer is never launched.
                            bool ecAppClosed = ManagerUtil.CloseThirdPartyApp("Ecb-Cont");
                            
                            if (ecAppClosed)
                            {
                                UpdateProgress("Esperando termino de instalción ECB-CONT Master...");
                                // The extraction folder and the zip path are joined with a
                                // semicolon into one argument string for the installer.
                                string masterCustomeArgs = pathMasterCurr + ";" + fileInfoZip.FullName; //Argumentos personalizados suceptibles de cambiar
                                // Control passes to ManagerBussiness.ThirdPartyAppClosed_Event
                                // when the installer exits, and StopProgress is not called on this
                                // branch.
                                ManagerUtil.RunThirdPartyApp(setupExe.FullName,managerBussiness.ThirdPartyAppClosed_Event, masterCustomeArgs);
                            }
                            else
                            {
                                MessageBox.Show(
                                    @"No se pudo completar la Actualización. Intente cerrar este aplicativo y volver a abrir ECB-CONT. Si el problema persiste contacte a mesa de ayuda!",
                                    @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                StopProgress();
                            }
                        }
                        else
                        {
                            MessageBox.Show(
                                @"No se pudo completar la Actualización. Intente cerrar este aplicativo y volver a abrir ECB-CONT. Si el problema persiste contacte a mesa de ayuda!",
                                @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            StopProgress();
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            @"No se pudo descargar la Actualización. Intente cerrar este aplicativo y volver a abrir ECB-CONT. Si el problema persiste contacte a mesa de ayuda!",
                            @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        StopProgress();
                    }
                }
                else if (pathParts.Length > 1 && pathParts[1] == "A")
                {
                    // "A" marks a merge package: it is extracted into UPDATES\ACTUALIZADOR\<zip
                    // name without extension> under the installation path.
                    string pathMergeCurrent = Path.Combine(@"UPDATES\ACTUALIZADOR",
                        Path.GetFileNameWithoutExtension(fileInfoZip.FullName));
                    string pathMergeFull =
                        Path.Combine(ManagerUtil.Variables.RutaInstalacionECB_CONT, pathMergeCurrent);

                    UpdateProgress("Descargando actualización...");

                    bool downloadResult;
                    bool downloadOk = ManagerUtil.DecompressFile(fileInfoZip.FullName, pathMergeFull, out downloadResult);

                    if (downloadOk)
                    {
                        // The DLL and BAT subfolders are collected from the extracted folder
                        // before the files are copied, and are used later by the DLL registration
                        // and bat steps.
                        string[] subPathsDll = ManagerUtil.GetSubFoldersRegister(pathMergeFull, "DLL");
                    
                        string[] subPathsBat = ManagerUtil.GetSubFoldersRegister(pathMergeFull, "BAT");
                    
                        // Force close ec
                        bool byForceEcClosed = ManagerUtil.CloseThirdPartyApp("Ecb-Cont");
                        
                        // Nothing is copied or run unless the main application was closed first;
                        // otherwise the update stops with a warning.
                        if (byForceEcClosed)
                        {
                            UpdateProgress("Verificando archivos actualizados...");
                            // Each step waits two seconds after its progress message, so that
                            // message is visible before the next operation starts.
                            Thread.Sleep(2000);

                            // Copies the extracted tree over the installation folder before any
                            // scripts, DLLs or bats run.
                            ManagerUtil.CopyFiles(pathMergeFull, ManagerUtil.Variables.RutaInstalacionECB_CONT, true, true);                            
                        
                            UpdateProgress("Verificando scripts de base datos...");
                            Thread.Sleep(2000);
                            
                            // Runs the SQL scripts found in the extracted folder against the
                            // database named in the configured file.
                            managerBussiness.RegisterSqlScriptFromFolder(ManagerUtil.Variables.RutaConfigFile, pathMergeFull);
                            
                            UpdateProgress("Verificando archivos Dll...");
                            Thread.Sleep(2000);

                            // Registers the DLLs using the subfolder list taken before the copy.
                            managerBussiness.RegisterDllsFromFolder(subPathsDll);

                            UpdateProgress("Verificando archivos Bat...");
                            Thread.Sleep(2000);
                            
                            // Bat files run last, after the files, the database and the DLL
                            // registrations have been updated.
                            managerBussiness.ExecuteBatFiles(subPathsBat);
                            
                            UpdateProgress("Terminando la actualización...");
                            Thread.Sleep(2000);

                            // The extracted folder and the zip are deleted only after all steps
                            // have run.
                            ManagerUtil.DeleteFolder(pathMergeFull);                            
                            ManagerUtil.DeleteFile(fileInfoZip.FullName);
                        
                            StopProgress();
                        }
                        else
                        {
                            MessageBox.Show(
                                @"No se pudo completar la Actualización. Intente cerrar este aplicativo y volver a abrir ECB-CONT. Si el problema persiste contacte a mesa de ayuda!",
                                @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            StopProgress();
                        }
                    }
                    else
                    {
                        MessageBox.Show(
                            @"No se pudo descargar la Actualización. Intente cerrar este aplicativo y volver a abrir ECB-CONT. Si el problema persiste contacte a mesa de ayuda!",
                            @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        StopProgress();
                    }
                }
                else
                {
                    // A zip whose name has no second part, or one other than "M" or "A", is
                    // treated as a failed update.
                    MessageBox.Show(
                        @"No se pudo completar la Actualización. Intente cerrar este aplicativo y volver a abrir ECB-CONT. Si el problema persiste contacte a mesa de ayuda!",
                        @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    StopProgress();
                }
            }
            else
            {
                MessageBox.Show(@"¡Sin Actualizaciones disponibles por el momento!", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                StopProgress();
            }
        }

        /// <summary>
        /// Starts the main application's executable from the installation path, then closes this
        /// form; FormClosing still asks for confirmation, so the form can stay open after the
        /// application has started.
        /// </summary>
        private void linkLabelOpenApp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(@"¡Se procedera a cerrar este aplicativo y abrir ECB-CONT!", @"Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            ManagerUtil.RunThirdPartyApp(ManagerUtil.Variables.RutaInstalacionECB_CONT + "\\Ecb-Cont.exe");
            this.Close();
        }

        /// <summary>
        /// Every close asks for confirmation, including the one from the link label; answering No
        /// cancels the close.
        /// </summary>
        private void FormUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Se cerrara este aplicativo, Si hay algun proceso pendiente segun la Barra de progreso podria ocacionar un mal funcionamiento de ECB-CONT!"+ Environment.NewLine + "¿Está seguro de continuar?"
                                , "Cerrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }
    }
}
