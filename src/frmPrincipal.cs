/*
 * Runs the main window: on load it signs the user in through the access window, and only after a
 * successful sign-in does it enable the menus, load configuration and translations, fill the
 * information panel and check for updates. Most menu entries follow one pattern: create a child
 * window held in a static field, call LoadForm, dispose it, and refresh the counters where the
 * data shown may have changed. Session state lives in clsFunciones.gtypUsuarioActivo and
 * clsFunciones.gbolEstadoMenus, and EstadoMenus, EstadoAcceso and ActualizarBarraEstado read it to
 * set menus and the status bar, so they must run again whenever it changes. Updates read a
 * pipe-separated line from a downloaded text file, rename the running executable to Duty_Old.exe,
 * fetch the new one and any extra files, then restart; Duty_Old.exe is deleted on the next load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace Duty
{
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        #region Barra de Menús
        /// <summary>
        /// Disposing the main form is what closes the program, and FormClosing sends a close
        /// started by the user through this same handler.
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// Startup sequence. The order matters because the title, the translations and the
        /// information counters all read state that earlier calls fill in.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            //elimino el ejecutable antiguo
            if (File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe"))
                File.Delete(clsFunciones.GetExecutionPath() + "Duty_Old.exe");
            
            // Fills gtypDatosAplicacion, whose name and version are read for the title on the next
            // line, and later for the update comparison and the sponsor caption.
            clsFunciones.EstablecerDatosAplicacion();

            this.Text = clsFunciones.gtypDatosAplicacion.gstrNombre + " " + clsFunciones.gtypDatosAplicacion.gstrVersion;

            clsFunciones.ComprobacionesIniciales();

            //Lanzo la ventana de acceso
            gobjAcceso = new frmAcceso();
            // The access window is disposed as soon as LoadForm returns, so the sign-in outcome is
            // read afterwards from clsFunciones.gbolEstadoMenus and not from the window.
            gobjAcceso.LoadForm();
            gobjAcceso.Dispose();

            // Configuration, translation, the week entry, the day types and the update check run
            // only in this signed-in branch. When sign-in fails they are all skipped and the menu
            // texts keep their designer values.
            if (clsFunciones.gbolEstadoMenus)
            {
                EstadoMenus(true);

                // The configuration is created only when ExisteConfiguracion reports none, and
                // always before CargarConfiguracion reads it.
                if (!clsFunciones.ExisteConfiguracion())
                    clsFunciones.CrearConfiguracion();

                clsFunciones.CargarConfiguracion();

                // Applies the translated texts to menus, labels and the information panel, after
                // the configuration has been loaded.
                EjecutarTraduccion();

                clsFunciones.CrearEntradaSemana();
                clsFunciones.CrearTiposJornada();

                //establezco las banderas de idioma
                if (clsFunciones.gstrIdiomaActivo == "en")
                {
                    // The flag of the active language gets the plain cursor and the other flag
                    // gets the hand. This matches the click handlers, which do nothing for the
                    // language already in use.
                    imgEnglish.Cursor = Cursors.Default;
                    imgEspanol.Cursor = Cursors.Hand;
                }
                else
                {
                    imgEnglish.Cursor = Cursors.Hand;
                    imgEspanol.Cursor = Cursors.Default;
                }

                //Cargo los datos de información
                CargarInformacion();
                // The panel is made visible only after CargarInformacion has filled its counters.
                fraInfo.Visible = true;
                // Runs last in the signed-in branch. If the user accepts an update, the program
                // exits and starts again from here.
                ComprobarActualizacion();
            }
            else
            {
                // Without a session the panel is hidden, and only the Usuarios and Salir menus
                // stay usable.
                fraInfo.Visible = false;
                EstadoMenus(false);
            }
        }

        /// <summary>
        /// Automatic update check run at startup. It does nothing unless automatic updates are
        /// enabled and a connection is found, and it says nothing when no newer version exists. Its
        /// download-and-replace steps are the same as in mnuActualizarDuty_Click, which differs in
        /// reporting every outcome with a message.
        /// </summary>
        public void ComprobarActualizacion()
        {
            try
            {
                if (clsFunciones.ObtenerEstadoActAutomaticas() && clsFunciones.CheckInternetConnection())
                {
                    // Downloads the update descriptor into the execution path. Only the first line
                    // of this file is used.
                    clsFunciones.GetFileFromHttp("http://www.softwarehouse.example/duty/Act_Duty.txt", "Act_Duty.txt", clsFunciones.GetExecutionPath());

                    if (File.Exists(clsFunciones.GetExecutionPath() + "Act_Duty.txt"))
                    {
                        //leo el fichero
                        StreamReader objStreamRead = new StreamReader(clsFunciones.GetExecutionPath() + "Act_Duty.txt");

                        string strDatosCompletos = objStreamRead.ReadLine() ?? "";

                        // Field 0 holds the version and field 1 the address of the new executable.
                        // Each later field describes one extra file as address@name@subfolder; for
                        // example, a line with four fields carries one executable and two extra
                        // files, at indices 2 and 3.
                        string[] strDatos = strDatosCompletos.Split('|');

                        // The descriptor is closed and deleted before anything is acted on, so it
                        // does not stay in the program folder after a check.
                        objStreamRead.Close();
                        File.Delete(clsFunciones.GetExecutionPath() + "Act_Duty.txt");

                        if (strDatos.Length > 0)
                        {
                            // Both versions are parsed as doubles and compared as numbers. For
                            // example, a remote 2.2 against a local 2.1 gives 2.2 > 2.1 and the
                            // user is asked; an equal or lower version leaves everything
                            // unchanged.
                            double dblVerAux = Convert.ToDouble(strDatos[0]);
                            double dblVerApp = Convert.ToDouble(clsFunciones.gtypDatosAplicacion.gstrVersion);

                            // Short-circuit evaluation means the question is asked only when the
                            // remote version is newer, and the default button is No.
                            if (dblVerAux > dblVerApp && MessageBox.Show(clsFunciones.ObtenerTraduccion(272), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {

                                // The update goes ahead only when Duty.exe exists in the execution
                                // path; otherwise a Yes answer has no effect.
                                if (File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe"))
                                {
                                    // The wait cursor is also the marker that the catch block
                                    // checks to tell whether file replacement had started.
                                    this.Cursor = Cursors.WaitCursor;

                                    // The connection is checked again just before anything is
                                    // renamed. If it fails here, the cursor is reset and no
                                    // message is shown.
                                    if (clsFunciones.CheckInternetConnection())
                                    {
                                        //renombro el ejecutable actual
                                        File.Move(clsFunciones.GetExecutionPath() + "Duty.exe", clsFunciones.GetExecutionPath() + "Duty_Old.exe");

                                        //Obtengo el ejecutable más actualizado
                                        clsFunciones.GetFileFromHttp(strDatos[1], "Duty.exe", clsFunciones.GetExecutionPath());
                                        // A missing download is turned into an exception so that
                                        // the catch block renames Duty_Old.exe back to Duty.exe. A
                                        // descriptor with no field 1 already throws when
                                        // strDatos[1] is read, and gets the same recovery.
                                        if (!File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe"))
                                            throw new FileNotFoundException(strDatos[1]);

                                        //Compruebo si hay más ficheros y los actualizo
                                        if (strDatos.Length > 0)
                                        {
                                            // Extra files start at index 2, after the version and
                                            // the executable, so with only two fields the loop
                                            // body never runs.
                                            for (int i = 2; i < strDatos.Length; i++)
                                            {
                                                // Each entry must split into address, file name and
                                                // subfolder. Fewer parts throw
                                                // IndexOutOfRangeException into the catch block, and
                                                // entries rejected by RutaDentroDelPrograma are
                                                // skipped without a message.
                                                string[] strFiles = strDatos[i].Split('@');

                                                //solo se escriben ficheros dentro de la carpeta del programa
                                                if (!clsFunciones.RutaDentroDelPrograma(strFiles[2], strFiles[1]))
                                                    continue;

                                                // The subfolder is appended directly to the
                                                // execution path and created when absent. An
                                                // existing file of the same name is deleted before
                                                // the download writes it again.
                                                if (!Directory.Exists(clsFunciones.GetExecutionPath() + strFiles[2]))
                                                    Directory.CreateDirectory(clsFunciones.GetExecutionPath() + strFiles[2]);

                                                if (File.Exists(clsFunciones.GetExecutionPath() + strFiles[2] + "\\" + strFiles[1]))
                                                    File.Delete(clsFunciones.GetExecutionPath() + strFiles[2] + "\\" + strFiles[1]);

                                                clsFunciones.GetFileFromHttp(strFiles[0], strFiles[1], clsFunciones.GetExecutionPath() + strFiles[2]);
                                            }
                                        }
                                        // The user is told before the restart. Application.Exit
                                        // returns to this method, so Process.Start below still
                                        // runs and launches Application.ExecutablePath.
                                        MessageBox.Show(clsFunciones.ObtenerTraduccion(273), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        Application.Exit();

                                        Process.Start(Application.ExecutablePath);
                                    }
                                    // Restores the normal cursor on the paths that do not leave
                                    // through the catch block.
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                //si la actualización había empezado
                if (this.Cursor == Cursors.WaitCursor)
                {
                    //si falta el ejecutable nuevo, recupero el actual
                    if (!File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe") && File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe"))
                        File.Move(clsFunciones.GetExecutionPath() + "Duty_Old.exe", clsFunciones.GetExecutionPath() + "Duty.exe");
                    this.Cursor = Cursors.Default;
                    // Only failures after replacement started reach this message. Earlier ones,
                    // such as a version that cannot be parsed, are swallowed without any notice.
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(274), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        #region Barra Menú
        /// <summary>
        /// Signs in again from the menu. It repeats the startup sign-in but not the configuration,
        /// translation, week and day-type setup or the update check, so the texts set at startup
        /// are kept.
        /// </summary>
        public void accesoUsuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Abro la ventana de acceso
            gobjAcceso = new frmAcceso();
            gobjAcceso.LoadForm();
            gobjAcceso.Dispose();

            // A failed sign-in hides the panel and disables the menus, even when a panel from an
            // earlier session was showing.
            if (clsFunciones.gbolEstadoMenus)
            {
                EstadoMenus(true);

                //Cargo los datos de información
                CargarInformacion();
                fraInfo.Visible = true;
            }
            else
            {
                fraInfo.Visible = false;
                EstadoMenus(false);
            }
        }

        /// <summary>
        /// One flag enables or disables every top-level menu except Salir, and role rules are then
        /// applied on top. mnuUsuarios is forced on in both cases so sign-in or sign-out stays
        /// reachable. The method ends by calling EstadoAcceso, which also refreshes the status bar,
        /// so a single call brings menus and status in line with gtypUsuarioActivo.
        /// </summary>
        private void EstadoMenus(bool pbolActivar)
        {
            mnuIntroducirDatos.Enabled = pbolActivar;
            mnuConsultarDatos.Enabled = pbolActivar;
            // This value is overwritten by the role check below, and the later assignment wins.
            mnuGestionUsuarios.Enabled = pbolActivar;
            mnuTablas.Enabled = pbolActivar;
            mnuUtilidades.Enabled = pbolActivar;
            mnuCalendario.Enabled = pbolActivar;
            mnuConfiguracion.Enabled = pbolActivar;

            mnuUsuarios.Enabled = true;
            
            // Gestión de Usuarios and Restaurar Copia need both the flag and an admin or
            // super-user account. For example, an ordinary signed-in user gets the data menus but
            // not these two items.
            if (pbolActivar && (clsFunciones.gtypUsuarioActivo.gbolAdmin || clsFunciones.gtypUsuarioActivo.gbolSuperUsuario))
            {
                mnuGestionUsuarios.Enabled = true;
                mnuRestaurarCopia.Enabled = true;
            }
            else
            {
                mnuGestionUsuarios.Enabled = false;
                mnuRestaurarCopia.Enabled = false;
            } 
            EstadoAcceso();
        }

        /// <summary>
        /// The state is decided from gintIdUsuario alone. Any id above zero counts as signed in and
        /// enables Cerrar Sesión instead of Acceso Usuario; zero or below does the opposite.
        /// </summary>
        private void EstadoAcceso()
        {
            //Estado del menú Usuarios/Acceso Usuarios
            if (clsFunciones.gtypUsuarioActivo.gintIdUsuario > 0)
            {
                mnuAccesoUsuario.Enabled = false;
                mnuCerrarSesion.Enabled = true;
            }
            else
            {
                mnuAccesoUsuario.Enabled = true;
                mnuCerrarSesion.Enabled = false;
            }

            //Actualizo la barra de estado
            ActualizarBarraEstado();
        }

        /// <summary>
        /// Signs out by clearing the shared active-user record field by field. With the id set to
        /// 0, EstadoAcceso and ActualizarBarraEstado treat the session as closed.
        /// </summary>
        private void mnuCerrarSesion_Click(object sender, EventArgs e)
        {
            clsFunciones.gtypUsuarioActivo.gintIdUsuario = 0;
            clsFunciones.gtypUsuarioActivo.gstrUsuario = "";
            clsFunciones.gtypUsuarioActivo.gbolAdmin = false;
            clsFunciones.gtypUsuarioActivo.gbolSuperUsuario = false;

            fraInfo.Visible = false;

            // Disabling the menus also runs EstadoAcceso and the status-bar update again, now with
            // the cleared record.
            EstadoMenus(false);
        }
        #endregion

        /// <summary>
        /// With a session, the user label gets a translated prefix plus the user name. The level
        /// label is tested for super user first, then admin, then ordinary user, so an account
        /// flagged as both shows as super user. Without a session both labels get their no-session
        /// texts, and the About label is translated again on every call.
        /// </summary>
        private void ActualizarBarraEstado()
        {
            //Actualizo la barra de estado
            if (clsFunciones.gtypUsuarioActivo.gintIdUsuario > 0)
            {
                staUsuario.Text = clsFunciones.ObtenerTraduccion(33) + " " + clsFunciones.gtypUsuarioActivo.gstrUsuario;

                if (clsFunciones.gtypUsuarioActivo.gbolSuperUsuario)
                    staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(37);
                else if (clsFunciones.gtypUsuarioActivo.gbolAdmin)
                    staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(38);
                else
                    staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(39);
            }
            else
            {
                staUsuario.Text = clsFunciones.ObtenerTraduccion(35);
                staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(36);
            }

            staAcercaDe.Text = clsFunciones.ObtenerTraduccion(15);
        }

        /// <summary>
        /// Only reachable by administrators and super users, because EstadoMenus enables this item
        /// for them alone.
        /// </summary>
        private void mnuGestionUsuarios_Click(object sender, EventArgs e)
        {
            gobjGestionUsuarios = new frmGestionUsuarios();
            gobjGestionUsuarios.LoadForm();
            gobjGestionUsuarios.Dispose();
        }

        /// <summary>
        /// Only a close started by the user goes through the Salir handler. Other close reasons,
        /// such as Application.Exit during an update or a language change, let the form close
        /// normally.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                salirToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// Like the other menu handlers, this creates the window, stores it in its static field,
        /// runs LoadForm and disposes it. The static field keeps pointing at the disposed form
        /// afterwards.
        /// </summary>
        private void mnuAplicaciones_Click(object sender, EventArgs e)
        {
            gobjGestionAplicaciones = new frmGestionAplicaciones();
            gobjGestionAplicaciones.LoadForm();
            gobjGestionAplicaciones.Dispose();
        }

        /// <summary>
        /// The counters are reloaded after the tasks window because the panel shows the total, open
        /// and closed task counts.
        /// </summary>
        private void mnuTareasAux_Click(object sender, EventArgs e)
        {
            gobjGestionTareas = new frmGestionTareas();
            gobjGestionTareas.LoadForm();
            gobjGestionTareas.Dispose();
            CargarInformacion();
        }

        private void staAcercaDe_Click(object sender, EventArgs e)
        {
            gobjAcercaDe = new frmAcercaDe();
            gobjAcercaDe.LoadForm();
            gobjAcercaDe.Dispose();
        }
        #region Introducir datos menú
        /// <summary>
        /// Refreshed afterwards because the panel shows imputed days and task imputations for the
        /// active user.
        /// </summary>
        private void mnuDiarioLaboral_Click(object sender, EventArgs e)
        {
            gobjIntroducirDatos = new frmIntroducirDatos();
            gobjIntroducirDatos.LoadForm();
            gobjIntroducirDatos.Dispose();
            CargarInformacion();
        }

        private void mnuEntradasFijas_Click(object sender, EventArgs e)
        {
            gobjEntradasFijas = new frmEntradasFijas();
            gobjEntradasFijas.LoadForm();
            gobjEntradasFijas.Dispose();
        }

        /// <summary>
        /// Refreshed afterwards because the panel shows the resource total.
        /// </summary>
        private void mnuRecursos_Click(object sender, EventArgs e)
        {
            gobjRecursos = new frmRecursos();
            gobjRecursos.LoadForm();
            gobjRecursos.Dispose();
            CargarInformacion();
        }
        #endregion
        #region Consultar datos menú
        private void mnuConsultarDiario_Click(object sender, EventArgs e)
        {
            gobjConsultarDiario = new frmConsultarDiario();
            gobjConsultarDiario.LoadForm();
            gobjConsultarDiario.Dispose();
        }

        private void mnuConsultarRecursos_Click(object sender, EventArgs e)
        {
            gobjConsultarRecursos = new frmConsultarRecursos();
            gobjConsultarRecursos.LoadForm();
            gobjConsultarRecursos.Dispose();
        }
        #endregion
        #region Utilidades
        private void mnuCopiaSeguridad_Click(object sender, EventArgs e)
        {
            gobjCopia = new frmCopia();
            gobjCopia.LoadForm();
            gobjCopia.Dispose();
        }

        /// <summary>
        /// Enabled only for administrators and super users by EstadoMenus.
        /// </summary>
        private void mnuRestaurarCopia_Click(object sender, EventArgs e)
        {
            gobjRestaurar = new frmRestaurar();
            gobjRestaurar.LoadForm();
            gobjRestaurar.Dispose();
        }

        /// <summary>
        /// Gives the window the active user's id and current key from the shared user record, and
        /// sets the origin text to Utilidades.
        /// </summary>
        private void mnuCambiarClave_Click(object sender, EventArgs e)
        {
            gobjCambiarClave = new frmCambiarClave();
            gobjCambiarClave.IDUsuario = clsFunciones.gtypUsuarioActivo.gintIdUsuario;
            gobjCambiarClave.ClaveActual = clsFunciones.gtypUsuarioActivo.gstrClave;
            gobjCambiarClave.Origen = "Utilidades";
            gobjCambiarClave.LoadForm();
            gobjCambiarClave.Dispose();
        }

        private void mnuDetalleTarea_Click(object sender, EventArgs e)
        {
            gobjDetalleTarea = new frmDetalleTarea();
            gobjDetalleTarea.LoadForm();
            gobjDetalleTarea.Dispose();
        }

        private void mnuEliminarInformes_Click(object sender, EventArgs e)
        {
            gobjEliminarInformes = new frmEliminarInformes();
            gobjEliminarInformes.LoadForm();
            gobjEliminarInformes.Dispose();
        }

        private void mnuCompactarBD_Click(object sender, EventArgs e)
        {
            gobjCompactar = new frmCompactar();
            gobjCompactar.LoadForm();
            gobjCompactar.Dispose();
        }
        #endregion

        /// <summary>
        /// The calendar entry opens frmJornadas, which is held in gobjCalendarioLaboral.
        /// </summary>
        private void mnuCalendarioLaboral_Click(object sender, EventArgs e)
        {
            gobjCalendarioLaboral = new frmJornadas();
            gobjCalendarioLaboral.LoadForm();
            gobjCalendarioLaboral.Dispose();
        }

        /// <summary>
        /// Opens the address with the system's default handler through Process.Start; the other
        /// link handlers work the same way.
        /// </summary>
        private void imgGoogle_Click(object sender, EventArgs e)
        {
            Process.Start("https://plus.google.com/+ExamplePage");
        }

        private void imgTwitter_Click(object sender, EventArgs e)
        {
            Process.Start("https://twitter.com/example_account");
        }

        /// <summary>
        /// The Spanish page is chosen only when the active language is exactly es. Any other value,
        /// including en, gets the other page.
        /// </summary>
        private void imgWebsite_Click(object sender, EventArgs e)
        {
            if (clsFunciones.gstrIdiomaActivo == "es")
                Process.Start("http://www.softwarehouse.example/?p=556");
            else
                Process.Start("http://www.softwarehouse.example/?p=552");
        }

        private void imgFacebook_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.facebook.com/examplepage");
        }

        /// <summary>
        /// Saves the new language through ModificarIdiomaActivo and restarts the program, because
        /// EjecutarTraduccion applies the translated texts only once, at startup. Clicking the flag
        /// of the active language does nothing.
        /// </summary>
        private void imgEnglish_Click(object sender, EventArgs e)
        {
            if (clsFunciones.gstrIdiomaActivo != "en")
            {
                clsFunciones.ModificarIdiomaActivo("en");
                // The text is written in English directly rather than taken from
                // ObtenerTraduccion.
                MessageBox.Show("Duty application will be restarted to apply new language", "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();

                Process.Start(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// Mirror of the English handler, with a Spanish message written directly in the code.
        /// </summary>
        private void imgEspanol_Click(object sender, EventArgs e)
        {
            if (clsFunciones.gstrIdiomaActivo != "es")
            {
                clsFunciones.ModificarIdiomaActivo("es");
                MessageBox.Show("La aplicación Duty será reinicializada para aplicar el nuevo idioma", "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();

                Process.Start(Application.ExecutablePath);
            }
        }

        /// <summary>
        /// Copies texts looked up by numeric id through ObtenerTraduccion onto the menus, the
        /// status bar, the link captions and the information panel. It runs only in the signed-in
        /// startup branch, so a language change needs a restart to take effect.
        /// </summary>
        private void EjecutarTraduccion()
        {
            mnuTablas.Text = clsFunciones.ObtenerTraduccion(9);
            mnuIntroducirDatos.Text = clsFunciones.ObtenerTraduccion(10);
            mnuConsultarDatos.Text = clsFunciones.ObtenerTraduccion(11);
            mnuCalendario.Text = clsFunciones.ObtenerTraduccion(12);
            mnuUtilidades.Text = clsFunciones.ObtenerTraduccion(13);
            mnuUsuarios.Text = clsFunciones.ObtenerTraduccion(14);
            mnuSalir.Text = clsFunciones.ObtenerTraduccion(3);

            staAcercaDe.Text = clsFunciones.ObtenerTraduccion(15);

            mnuAplicaciones.Text = clsFunciones.ObtenerTraduccion(16);
            mnuTareasAux.Text = clsFunciones.ObtenerTraduccion(17);
            mnuEntradasFijas.Text = clsFunciones.ObtenerTraduccion(18);
            mnuDiarioLaboral.Text = clsFunciones.ObtenerTraduccion(19);
            mnuRecursos.Text = clsFunciones.ObtenerTraduccion(20);
            mnuConsultarDiario.Text = clsFunciones.ObtenerTraduccion(21);
            mnuConsultarRecursos.Text = clsFunciones.ObtenerTraduccion(22);
            mnuDetalleTarea.Text = clsFunciones.ObtenerTraduccion(23);
            mnuAnalisisDatos.Text = clsFunciones.ObtenerTraduccion(278);
            mnuCalendarioLaboral.Text = clsFunciones.ObtenerTraduccion(24);
            mnuCambiarClave.Text = clsFunciones.ObtenerTraduccion(25);
            mnuCopiaSeguridad.Text = clsFunciones.ObtenerTraduccion(26);
            mnuRestaurarCopia.Text = clsFunciones.ObtenerTraduccion(27);
            mnuCompactarBD.Text = clsFunciones.ObtenerTraduccion(28);
            mnuEliminarInformes.Text = clsFunciones.ObtenerTraduccion(29);
            mnuAccesoUsuario.Text = clsFunciones.ObtenerTraduccion(30);
            mnuGestionUsuarios.Text = clsFunciones.ObtenerTraduccion(31);
            mnuCerrarSesion.Text = clsFunciones.ObtenerTraduccion(32);
            mnuConfiguracion.Text = clsFunciones.ObtenerTraduccion(69);
            mnuConfiguracionDuty.Text = clsFunciones.ObtenerTraduccion(70);
            mnuActualizarDuty.Text = clsFunciones.ObtenerTraduccion(275);

            lblEnglish.Text = clsFunciones.ObtenerTraduccion(295);
            lblOverview.Text = clsFunciones.ObtenerTraduccion(296);
            lblComunity.Text = clsFunciones.ObtenerTraduccion(297);
            // The sponsor caption is the translated prefix followed directly by the application
            // name and version, with no space added after the prefix.
            lblSponsor.Text = clsFunciones.ObtenerTraduccion(321) + clsFunciones.gtypDatosAplicacion.gstrNombre + " " + clsFunciones.gtypDatosAplicacion.gstrVersion;

            fraInfo.Text = clsFunciones.ObtenerTraduccion(184);
            // Each caption in the panel gets three dots and a space after its translated text.
            lblTareas.Text = clsFunciones.ObtenerTraduccion(323) + "... ";
            lblTareasAbiertas.Text = clsFunciones.ObtenerTraduccion(324) + "... ";
            lblTareasCerradas.Text = clsFunciones.ObtenerTraduccion(325) + "... ";
            lblRecursos.Text = clsFunciones.ObtenerTraduccion(326) + "... ";
            lblDiasImputados.Text = clsFunciones.ObtenerTraduccion(327) + "... ";
            lblImputacionesTareas.Text = clsFunciones.ObtenerTraduccion(328) + "... ";
            lblImprodGeneral.Text = clsFunciones.ObtenerTraduccion(329) + "... ";
            lblImprodTareas.Text = clsFunciones.ObtenerTraduccion(330) + "... ";
            lblTotalApp.Text = clsFunciones.ObtenerTraduccion(331) + "... ";
        }

        /// <summary>
        /// Fills the value labels of the information panel from clsFunciones queries. The task,
        /// resource and application totals take no user, while open tasks, imputed days,
        /// imputations and the ObtenerImprodGenerales and ObtenerImprodTareas counts use the active
        /// user id.
        /// </summary>
        private void CargarInformacion()
        {
            // Called with three empty arguments, and the row count of the result is shown as the
            // task total.
            DataTable dtbAux = clsFunciones.ObtenerTareas("", "", "");

            // When the table is null, the total and closed labels keep their previous text while
            // the other counters are still updated.
            if (dtbAux != null)
                lblTareasVal.Text = dtbAux.Rows.Count.ToString();

            int intTotalAbiertas = clsFunciones.ObtenerTareasAbiertas(clsFunciones.gtypUsuarioActivo.gintIdUsuario);

            lblTareasAbiertasVal.Text = intTotalAbiertas.ToString();
            
            // Closed tasks are computed, not queried: total rows minus open tasks. For example, 12
            // rows and 5 open tasks show 7.
            if (dtbAux != null)
                lblTareasCerradasVal.Text = Convert.ToString(dtbAux.Rows.Count - intTotalAbiertas);

            lblRecursosVal.Text = clsFunciones.ObtenerTotalRecursos().ToString();

            lblDiasImputadosVal.Text = clsFunciones.ObtenerDiasImputados(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            
            lblImputacionesTareasVal.Text = clsFunciones.ObtenerImputacionesTareas(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            
            lblImprodGeneralVal.Text = clsFunciones.ObtenerImprodGenerales(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            lblImprodTareasVal.Text = clsFunciones.ObtenerImprodTareas(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            lblTotalAppVal.Text = clsFunciones.ObtenerTotalAplicaciones().ToString();
        }

        private void mnuConfiguracionDuty_Click(object sender, EventArgs e)
        {
            gobjConfiguracion = new frmConfiguracion();
            gobjConfiguracion.LoadForm();
            gobjConfiguracion.Dispose();
        }

        /// <summary>
        /// The contact page is chosen by language, with the same rule as the website link.
        /// </summary>
        private void imgEmail_Click(object sender, EventArgs e)
        {
            if (clsFunciones.gstrIdiomaActivo == "es")
                Process.Start("http://www.softwarehouse.example/?page_id=56");
            else
                Process.Start("http://www.softwarehouse.example/?page_id=102");
        }

        /// <summary>
        /// Manual update: same descriptor format and replacement steps as ComprobarActualizacion,
        /// but it ignores the automatic-update setting. It reports every outcome, including no
        /// connection, no newer version and a missing descriptor file.
        /// </summary>
        private void mnuActualizarDuty_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsFunciones.CheckInternetConnection())
                {
                    clsFunciones.GetFileFromHttp("http://www.softwarehouse.example/duty/Act_Duty.txt", "Act_Duty.txt", clsFunciones.GetExecutionPath());
                    if (File.Exists(clsFunciones.GetExecutionPath() + "Act_Duty.txt"))
                    {
                        //leo el fichero
                        StreamReader objStreamRead = new StreamReader(clsFunciones.GetExecutionPath() + "Act_Duty.txt");
                        // An empty first line becomes an empty string whose parse fails, so the
                        // catch block shows the failure message.
                        string strDatosCompletos = objStreamRead.ReadLine() ?? "";
                        string[] strDatos = strDatosCompletos.Split('|');
                        objStreamRead.Close();
                        File.Delete(clsFunciones.GetExecutionPath() + "Act_Duty.txt");


                        if (strDatos.Length > 0)
                        {
                            double dblVerAux = Convert.ToDouble(strDatos[0]);
                            double dblVerApp = Convert.ToDouble(clsFunciones.gtypDatosAplicacion.gstrVersion);

                            // An equal or older remote version shows only the information message.
                            if (dblVerAux > dblVerApp)
                            {
                                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(272), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // If Duty.exe is not in the execution path, a Yes answer ends
                                    // without any message.
                                    if (File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe"))
                                    {
                                        this.Cursor = Cursors.WaitCursor;

                                        if (clsFunciones.CheckInternetConnection())
                                        {
                                            //renombro el ejecutable actual
                                            File.Move(clsFunciones.GetExecutionPath() + "Duty.exe", clsFunciones.GetExecutionPath() + "Duty_Old.exe");

                                            //Obtengo el ejecutable más actualizado
                                            clsFunciones.GetFileFromHttp(strDatos[1], "Duty.exe", clsFunciones.GetExecutionPath());
                                            // A missing download throws so that the catch block
                                            // can put Duty_Old.exe back as Duty.exe. A descriptor
                                            // with no field 1 fails one line earlier and is
                                            // recovered the same way.
                                            if (!File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe"))
                                                throw new FileNotFoundException(strDatos[1]);

                                            //Compruebo si hay más ficheros y los actualizo
                                            if (strDatos.Length > 0)
                                            {
                                                for (int i = 2; i < strDatos.Length; i++)
                                                {
                                                    // Entries with fewer than three @-separated parts
                                                    // throw into the catch block, and entries rejected
                                                    // by RutaDentroDelPrograma are skipped.
                                                    string[] strFiles = strDatos[i].Split('@');

                                                    //solo se escriben ficheros dentro de la carpeta del programa
                                                    if (!clsFunciones.RutaDentroDelPrograma(strFiles[2], strFiles[1]))
                                                        continue;

                                                    if (!Directory.Exists(clsFunciones.GetExecutionPath() + strFiles[2]))
                                                        Directory.CreateDirectory(clsFunciones.GetExecutionPath() + strFiles[2]);

                                                    if (File.Exists(clsFunciones.GetExecutionPath() + strFiles[2] + "\\" + strFiles[1]))
                                                        File.Delete(clsFunciones.GetExecutionPath() + strFiles[2] + "\\" + strFiles[1]);

                                                    clsFunciones.GetFileFromHttp(strFiles[0], strFiles[1], clsFunciones.GetExecutionPath() + strFiles[2]);
                                                }
                                            }
                                            MessageBox.Show(clsFunciones.ObtenerTraduccion(273), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // Application.Exit returns to this method, so the new
                                            // process is started right after it.
                                            Application.Exit();

                                            Process.Start(Application.ExecutablePath);
                                        }
                                        else
                                            MessageBox.Show(clsFunciones.ObtenerTraduccion(276), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        this.Cursor = Cursors.Default;
                                    }
                                }
                            }
                            else
                                MessageBox.Show(clsFunciones.ObtenerTraduccion(277), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(277), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(276), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch
            {
                //si falta el ejecutable nuevo, recupero el actual
                if (!File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe") && File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe"))
                    File.Move(clsFunciones.GetExecutionPath() + "Duty_Old.exe", clsFunciones.GetExecutionPath() + "Duty.exe");
                // Unlike the automatic check, this catch always shows the failure message,
                // whatever stage the update had reached.
                this.Cursor = Cursors.Default;
                MessageBox.Show(clsFunciones.ObtenerTraduccion(274), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Sets empty initial and final dates before loading the analysis window.
        /// </summary>
        private void mnuAnalisisDatos_Click(object sender, EventArgs e)
        {
            gobjAnalisis = new frmAnalisis();
            gobjAnalisis.FechaInicial = "";
            gobjAnalisis.FechaFinal = "";
            gobjAnalisis.LoadForm();
            gobjAnalisis.Dispose();
        }

        /// <summary>
        /// The help window's title is the same translated text as the Overview label, and its body
        /// comes from ObtenerDescAyuda with the key Vision Global.
        /// </summary>
        private void imgOverview_Click(object sender, EventArgs e)
        {
            gobjAyuda = new frmAyuda();
            gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(296);
            gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Vision Global");
            gobjAyuda.LoadForm();
            gobjAyuda.Dispose();
        }

        private void imgVideo_Click(object sender, EventArgs e)
        {
            Process.Start("https://youtu.be/EXAMPLE_VIDEO");
        }

        /// <summary>
        /// The sponsor image and its caption below open the same address.
        /// </summary>
        private void imgSponsor_Click(object sender, EventArgs e)
        {
            Process.Start("http://sponsor-magazine.example");
        }

        private void lblSponsor_Click(object sender, EventArgs e)
        {
            Process.Start("http://sponsor-magazine.example");
        }
    }
}
