/*
 * Main window: on load it runs the startup checks and shows the access dialog. Only when access is
 * granted does it enable the menus, translate the texts, fill the statistics and notices panels
 * and look for a newer release. Every menu item follows one pattern: it creates a dialog into a
 * static field, runs LoadForm, disposes it, and some items then refresh a panel. All user,
 * language and application state lives in static members of clsFunciones, and every method here
 * reads it from there. The update flow reads a downloaded manifest, swaps the executable for a new
 * one, downloads any extra files and restarts the application.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
    public partial class frmPrincipal : System.Windows.Forms.Form
    {
        #region Declaraciones de variables públicas

        /// <summary>
        /// Each field holds the dialog most recently opened through this form. The handlers below
        /// create it, run LoadForm and dispose it at once, so after a handler returns, the field it
        /// assigned refers to a disposed form.
        /// </summary>
        public static frmAcceso gobjAcceso;
        public static frmGestionUsuarios gobjGestionUsuarios;
        public static frmGestionTareas gobjGestionTareas;
        public static frmGestionAplicaciones gobjGestionAplicaciones;
        public static frmAcercaDe gobjAcercaDe;
        public static frmIntroducirDatos gobjIntroducirDatos;
        public static frmEntradasFijas gobjEntradasFijas;
        public static frmRecursos gobjRecursos;
        public static frmConsultarDiario gobjConsultarDiario;
        public static frmConsultarRecursos gobjConsultarRecursos;
        public static frmCopia gobjCopia;
        public static frmRestaurar gobjRestaurar;
        public static frmAyuda gobjAyuda;
        public static frmCambiarClave gobjCambiarClave;
        public static frmDetalleTarea gobjDetalleTarea;
        public static frmEliminarInformes gobjEliminarInformes;
        public static frmCompactar gobjCompactar;
        public static frmCierre gobjCierre;
        public static frmJornadas gobjCalendarioLaboral;
        public static frmConfiguracion gobjConfiguracion;
        public static frmAnalisis gobjAnalisis;
        public static frmFecha gobjFecha;
        public static frmAvisos gobjAvisos;

        public static string gstrUsuarioDefecto;

        // Estados de tarea del cierre automático (frmCierre): ids de la tabla Estados.
        // Desarrollada = Abierta, Implantada = Reanudada, Finalizada = Cerrada.
        public enum gestEstadosTarea { Desarrollada = 2, Implantada = 4, Finalizada = 6 }

        #endregion

        #region "Entrada y salida del programa"
        /// <summary>
        /// Only builds the controls and hooks the idle handler. Login, configuration and panel
        /// filling happen in frmPrincipal_Load.
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
            // Mono leaves the windows below a screen disabled when the screen disposes itself while
            // shown (as their Salir does); enable the topmost window left open again.
            Application.Idle += (s, e) => { if (Application.OpenForms.Count > 0 && !Application.OpenForms[Application.OpenForms.Count - 1].Enabled) Application.OpenForms[Application.OpenForms.Count - 1].Enabled = true; };
        }

        /// <summary>
        /// Ends the program by disposing the main form directly. frmPrincipal_FormClosing also
        /// calls this with null sender and args, so it must not use either.
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Startup order matters: application data first (the title and the update check need it),
        /// then the initial checks, then login, and everything else only after a successful login.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            //Elimino la versión antigua del exe
            if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe"))
            {
                // Removes the copy kept by the last self-update. The update code renames the
                // running Duty.exe to Duty_Old.exe before downloading the new one, so the next
                // start finds and deletes it.
                System.IO.File.Delete(clsFunciones.GetExecutionPath() + "Duty_Old.exe");
            }


            // Must run before the title is built and before ComprobarActualizacion parses
            // gstrVersion as a number.
            clsFunciones.EstablecerDatosAplicacion();
            Text = clsFunciones.gtypDatosAplicacion.gstrNombre + " " + clsFunciones.gtypDatosAplicacion.gstrVersion;

            clsFunciones.ComprobacionesIniciales();

            // The dialog is disposed right after LoadForm returns. The login outcome is read
            // afterwards from clsFunciones.gbolEstadoMenus and gtypUsuarioActivo, not from the
            // dialog itself.
            gobjAcceso = new frmAcceso();
            gobjAcceso.LoadForm();
            gobjAcceso.Dispose();

            if (clsFunciones.gbolEstadoMenus)
            {
                // On first run no configuration exists yet, so one is created before it is loaded.
                // CargarConfiguracion therefore always has something to read.
                if (!clsFunciones.ExisteConfiguracion())
                    clsFunciones.CrearConfiguracion();
                clsFunciones.CargarConfiguracion();
                // EstadoMenus also rewrites the status bar through EstadoAcceso using
                // translations. EjecutarTraduccion then replaces the designer's fixed Spanish
                // texts on menus, labels and buttons.
                EstadoMenus(true);

                // Translation runs only in this startup branch. A later login through the Usuarios
                // menu does not repeat it.
                EjecutarTraduccion();

                clsFunciones.CrearEntradaSemana();
                clsFunciones.CrearTiposJornada();


                #region "Establecer idioma en imagenes de español e inglés"
                // The flag of the active language gets the normal cursor and the other one the
                // hand cursor. Clicking the active flag does nothing, because both handlers first
                // compare against gstrIdiomaActivo.
                if (clsFunciones.gstrIdiomaActivo == "en")
                {
                    imgEnglish.Cursor = Cursors.Default;
                    imgEspanol.Cursor = Cursors.Hand;
                }
                else
                {
                    imgEnglish.Cursor = Cursors.Hand;
                    imgEspanol.Cursor = Cursors.Default;
                }
                #endregion

                // Both panels are filled for the logged-in user before being shown. The designer
                // starts fraInfo hidden, so it only appears after a successful login.
                CargarInformacion();
                CargarAvisos();
                fraInfo.Visible = true;
                fraAvisos.Visible = true;

                // Runs last, once the window is ready, because it may exit and restart the
                // application.
                ComprobarActualizacion();
            }
            else
            {
                // Access denied or cancelled: panels hidden and menus off. Usuarios stays enabled
                // in EstadoMenus so the user can retry through Acceso Usuario.
                fraInfo.Visible = false;
                fraAvisos.Visible = false;
                EstadoMenus(false);
            }
        }

        /// <summary>
        /// Comprueba y descarga la última actualización si procede
        /// </summary>
        public void ComprobarActualizacion()
        {
            try
            {
                // Only runs when automatic updates are enabled in the configuration and the
                // connection check passes.
                if (clsFunciones.ObtenerEstadoActAutomaticas() && clsFunciones.CheckInternetConnection())
                {
                    clsFunciones.GetFileFromHttp("http://www.author-site.example/duty/Act_Duty.txt", "Act_Duty.txt", clsFunciones.GetExecutionPath());

                    if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Act_Duty.txt"))
                    {
                        // Only the first line of the manifest is read; anything after it is
                        // ignored.
                        System.IO.StreamReader objArchivo = new System.IO.StreamReader(clsFunciones.GetExecutionPath() + "Act_Duty.txt");
                        string strLinea = objArchivo.ReadLine();
                        string[] arrDatos;
                        arrDatos = strLinea.Split('|');
                        objArchivo.Close();

                        // The manifest is deleted right after reading, so every check works from a
                        // freshly downloaded copy.
                        System.IO.File.Delete(clsFunciones.GetExecutionPath() + "Act_Duty.txt");

                        if (arrDatos.Length > 0)
                        {
                            double dblVersionWebsite, dblVersionAplicacion;
                            // Versions are compared as numbers, not text: "3.1" against "3.0"
                            // gives 3.1 > 3.0 and offers the update.
                            dblVersionWebsite = Convert.ToDouble(arrDatos[0]);
                            dblVersionAplicacion = Convert.ToDouble(clsFunciones.gtypDatosAplicacion.gstrVersion);

                            // An equal or lower published version ends the check silently.
                            if (dblVersionWebsite > dblVersionAplicacion)
                            {
                                // The default button is No, so pressing Enter declines the update.
                                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(272), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // The swap only happens when the executable is named Duty.exe
                                    // in the execution folder. Otherwise the accepted update does
                                    // nothing.
                                    if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe"))
                                    {
                                        Cursor = Cursors.WaitCursor;
                                        if (clsFunciones.CheckInternetConnection())
                                        {
                                            // The executable is renamed before the download so the
                                            // name Duty.exe is free for the new file. The old copy
                                            // is kept for the restore in the catch block and
                                            // deleted at the next start.
                                            System.IO.File.Move(clsFunciones.GetExecutionPath() + "Duty.exe", clsFunciones.GetExecutionPath() + "Duty_Old.exe");

                                            clsFunciones.GetFileFromHttp(arrDatos[1], "Duty.exe", clsFunciones.GetExecutionPath());

                                            if (arrDatos.Length > 0)
                                            {
                                                // Entries start at index 2 because [0] and [1] are
                                                // the version and the executable URL. An entry with
                                                // fewer than three '@' parts throws and ends in the
                                                // catch block.
                                                for (int i = 2; i < arrDatos.Length; i++)
                                                {
                                                    string[] arrArchivo;
                                                    arrArchivo = arrDatos[i].Split('@');

                                                    // Both the target folder and the full file path must
                                                    // resolve inside the execution folder; otherwise the
                                                    // entry is skipped without downloading. Example:
                                                    // subfolder "..\X" resolves to a sibling of the
                                                    // program folder and is skipped.
                                                    if (!RutaDentroDePrograma(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\") || !RutaDentroDePrograma(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\" + arrArchivo[1]))
                                                        continue;

                                                    // Missing subfolders are created so the download has
                                                    // a destination.
                                                    if (!System.IO.Directory.Exists(clsFunciones.GetExecutionPath() + arrArchivo[2]))
                                                    {
                                                        System.IO.Directory.CreateDirectory(clsFunciones.GetExecutionPath() + arrArchivo[2]);
                                                    }

                                                    // Any existing file with that name is deleted first,
                                                    // so the new download replaces it.
                                                    if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\" + arrArchivo[1]))
                                                    {
                                                        System.IO.File.Delete(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\" + arrArchivo[1]);
                                                    }
                                                    clsFunciones.GetFileFromHttp(arrArchivo[0], arrArchivo[1], clsFunciones.GetExecutionPath() + arrArchivo[2]);
                                                }
                                            }

                                            // Informs the user, then closes and starts the
                                            // executable path again, which now points at the
                                            // downloaded Duty.exe.
                                            MessageBox.Show(clsFunciones.ObtenerTraduccion(273), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            Application.Exit();
                                            System.Diagnostics.Process.Start(Application.ExecutablePath);
                                        }
                                        Cursor = Cursors.Default;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure lands here. If Duty.exe is gone but the renamed copy exists, the old
                // executable is put back so the folder keeps a runnable program. If the new
                // Duty.exe arrived, Duty_Old.exe stays and the next start deletes it.
                if (!System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe") && System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe"))
                    System.IO.File.Move(clsFunciones.GetExecutionPath() + "Duty_Old.exe", clsFunciones.GetExecutionPath() + "Duty.exe");
            }
        }

        /// <summary>
        /// Resolves ".." and similar segments with GetFullPath, then checks that the result begins
        /// with the resolved execution folder, ignoring case. Example: with base C:\Duty\,
        /// "C:\Duty\Idiomas\" passes and "C:\Duty\..\Windows\" becomes C:\Windows\ and fails.
        /// </summary>
        private static bool RutaDentroDePrograma(string pstrRuta)
        {
            // The paths are built with backslashes; under Mono they are turned into its own separator
            // first, so that ".." in them is resolved there too.
            string strBase = System.IO.Path.GetFullPath(clsFunciones.GetExecutionPath().Replace('\\', System.IO.Path.DirectorySeparatorChar));
            return System.IO.Path.GetFullPath(pstrRuta.Replace('\\', System.IO.Path.DirectorySeparatorChar)).StartsWith(strBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Same as the success and failure branches of frmPrincipal_Load, but without
        /// configuration, translation or the update check.
        /// </summary>
        public void accesoUsuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gobjAcceso = new frmAcceso();
            gobjAcceso.LoadForm();
            gobjAcceso.Dispose();

            if (clsFunciones.gbolEstadoMenus)
            {
                EstadoMenus(true);
                CargarInformacion();
                CargarAvisos();
                fraInfo.Visible = true;
                fraAvisos.Visible = true;
            }
            else
            {
                fraInfo.Visible = false;
                fraAvisos.Visible = false; 
                EstadoMenus(false);
            }
        }

        /// <summary>
        /// On Off menus depending on allow or not access
        /// </summary>
        /// <param name="pbolActivar">true is allow access</param>
        private void EstadoMenus(bool pbolActivar)
        {
            // All top-level menus follow the access flag except Usuarios, which is always on so
            // the user can still log in. Salir is never changed.
            mnuIntroducirDatos.Enabled = pbolActivar;
            mnuConsultarDatos.Enabled = pbolActivar;
            mnuGestionUsuarios.Enabled = pbolActivar;
            mnuTablas.Enabled = pbolActivar;
            mnuUtilidades.Enabled = pbolActivar;
            mnuCalendario.Enabled = pbolActivar;
            mnuConfiguracion.Enabled = pbolActivar;
            mnuUsuarios.Enabled = true;

            //Si el usuario es Administrador pongo funcionalidades adicionales
            if (pbolActivar)
            {
                // These lines must come after the general assignments above, because they override
                // mnuGestionUsuarios. Only an administrator or superuser gets user management and
                // restoring a backup.
                if (clsFunciones.gtypUsuarioActivo.gbolAdmin || clsFunciones.gtypUsuarioActivo.gbolSuperUsuario)
                {
                    mnuGestionUsuarios.Enabled = true;
                    mnuRestaurarCopia.Enabled = true;
                }
                else
                {
                    mnuGestionUsuarios.Enabled = false;
                    mnuRestaurarCopia.Enabled = false;
                }
            }
            else
            {
                mnuGestionUsuarios.Enabled = false;
                mnuRestaurarCopia.Enabled = false;
            }

            // Runs last, so the login and logout items and the status bar reflect the same active
            // user as the menus.
            EstadoAcceso();
        }

        private void EstadoAcceso()
        {
            // An id above 0 means a session is open. Logout sets it to 0.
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
            ActualizarBarraEstado();
        }

        /// <summary>
        /// Logout clears the identity and the role flags. EstadoMenus(false) then disables the
        /// menus and, through EstadoAcceso, enables Acceso Usuario and shows the no-session status
        /// texts.
        /// </summary>
        private void mnuCerrarSesion_Click(object sender, EventArgs e)
        {
            clsFunciones.gtypUsuarioActivo.gintIdUsuario = 0;
            clsFunciones.gtypUsuarioActivo.gstrUsuario = "";
            clsFunciones.gtypUsuarioActivo.gbolAdmin = false;
            clsFunciones.gtypUsuarioActivo.gbolSuperUsuario = false;
            fraInfo.Visible = false;
            fraAvisos.Visible = false; 
            EstadoMenus(false);
        }

        /// <summary>
        /// The level text is chosen with superuser checked before admin, so a user with both flags
        /// shows translation 37. The About label is also retranslated here.
        /// </summary>
        private void ActualizarBarraEstado()
        {
            // verificacion del usuario
            if (clsFunciones.gtypUsuarioActivo.gintIdUsuario > 0)
            {
                //actualiza barra de estado con los datos de usuario activo
                staUsuario.Text = clsFunciones.ObtenerTraduccion(33) + " " + clsFunciones.gtypUsuarioActivo.gstrUsuario;
                if (clsFunciones.gtypUsuarioActivo.gbolSuperUsuario)
                {
                    staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(37);
                }
                else
                {
                    if (clsFunciones.gtypUsuarioActivo.gbolAdmin)
                    {
                        staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(38);
                    }
                    else
                    {
                        staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(39);
                    }
                }
            }
            else
            {
                staUsuario.Text = clsFunciones.ObtenerTraduccion(35);
                staNivel.Text = clsFunciones.ObtenerTraduccion(34) + ": " + clsFunciones.ObtenerTraduccion(36);
            }

            staAcercaDe.Text = clsFunciones.ObtenerTraduccion(15);
        }
        #endregion

        #region Opciones de menú
        /// <summary>
        /// Like the other menu handlers, this opens the dialog through LoadForm and disposes it
        /// afterwards; the main window keeps no reference to a live dialog.
        /// </summary>
        private void mnuGestionUsuarios_Click(object sender, EventArgs e)
        {
            gobjGestionUsuarios = new frmGestionUsuarios();
            gobjGestionUsuarios.LoadForm();
            gobjGestionUsuarios.Dispose();
        }

        /// <summary>
        /// Only a user close (the window's X button or the system menu) goes through the exit
        /// handler. Closes caused by Application.Exit in the update or language code pass straight
        /// through, without a second Dispose call.
        /// </summary>
        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) salirToolStripMenuItem_Click(null, null);
        }

        private void mnuAplicaciones_Click(object sender, EventArgs e)
        {
            gobjGestionAplicaciones = new frmGestionAplicaciones();
            gobjGestionAplicaciones.LoadForm();
            gobjGestionAplicaciones.Dispose();
        }

        /// <summary>
        /// Tasks may have changed in the dialog, so the statistics panel is reloaded after it
        /// closes.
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

        /// <summary>
        /// Journal entries change the imputed-day and imputation counts, so the statistics are
        /// reloaded afterwards.
        /// </summary>
        private void mnuIntroducirDatos_Click(object sender, EventArgs e)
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
        /// The resource count shown in the panel may have changed, so the statistics are reloaded.
        /// </summary>
        private void mnuRecursos_Click(object sender, EventArgs e)
        {
            gobjRecursos = new frmRecursos(); 
            gobjRecursos.LoadForm();
            gobjRecursos.Dispose();

            CargarInformacion();
        }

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

        private void mnuCopiaSeguridad_Click(object sender, EventArgs e)
        {
            gobjCopia = new frmCopia();
            gobjCopia.LoadForm();
            gobjCopia.Dispose();
        }

        private void mnuRestaurarCopia_Click(object sender, EventArgs e)
        {
            gobjRestaurar = new frmRestaurar();
            gobjRestaurar.LoadForm();
            gobjRestaurar.Dispose();
        }


        /// <summary>
        /// The dialog receives the active user's id, stored password and an origin tag before
        /// LoadForm, so these assignments must stay ahead of that call.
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

        private void mnuCalendarioLaboral_Click(object sender, EventArgs e)
        {
            gobjCalendarioLaboral = new frmJornadas ();
            gobjCalendarioLaboral.LoadForm();
            gobjCalendarioLaboral.Dispose(); 
        }
        #endregion

        #region "Enlaces a páginas externas"

        /// <summary>
        /// This and the other picture and label link handlers pass a fixed target to
        /// AbrirEnEscritorio.
        /// </summary>
        private void imgGoogle_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("https://plus.google.com/+DutyAuthor");
        }

        private void imgTwitter_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("https://twitter.com/dutyauthor");
        }


        private void imgWebsite_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("http://www.author-site.example/dutysoft");
        }

        private void imgFacebook_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("https://www.facebook.com/duty.author");
        }
        #endregion

        #region "Control de idioma"
        /// <summary>
        /// Change active language to English and restart application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgEnglish_Click(object sender, EventArgs e)
        {
            // The new language is saved first, then the application restarts, because texts are
            // translated only once at startup. The notice is written directly in the target
            // language, since the running session still uses the old translations.
            if (clsFunciones.gstrIdiomaActivo != "en")
            {
                clsFunciones.ModificarIdiomaActivo("en");
                MessageBox.Show("Duty application will be restarted to apply new language", "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                System.Diagnostics.Process.Start(Application.ExecutablePath);
            }
        }


        /// <summary>
        /// Change active language to Spanish and restart application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgEspanol_Click(object sender, EventArgs e)
        {
            // Same flow as imgEnglish_Click, for Spanish.
            if (clsFunciones.gstrIdiomaActivo != "es")
            {
                clsFunciones.ModificarIdiomaActivo("es");
                MessageBox.Show("La aplicación Duty será reinicializada para aplicar el nuevo idioma", "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                System.Diagnostics.Process.Start(Application.ExecutablePath);
            }
        }


        /// <summary>
        /// Aply translation onto any label in form
        /// </summary>
        private void EjecutarTraduccion()
        {
            // Each text comes from a numeric translation id; the inline comments give the Spanish
            // meaning of several ids.
            mnuTablas.Text = clsFunciones.ObtenerTraduccion(9);//Tablas auxiliares;
            mnuIntroducirDatos.Text = clsFunciones.ObtenerTraduccion(10);//Introducir datos;
            mnuConsultarDatos.Text = clsFunciones.ObtenerTraduccion(11);//Consultar datos;
            mnuCalendario.Text = clsFunciones.ObtenerTraduccion(12);
            mnuUtilidades.Text = clsFunciones.ObtenerTraduccion(13);//Utilidades;
            mnuUsuarios.Text = clsFunciones.ObtenerTraduccion(14);//Usuarios;
            mnuSalir.Text = clsFunciones.ObtenerTraduccion(3);//"Salir";
            staAcercaDe.Text = clsFunciones.ObtenerTraduccion(15);//"Acerca de";

            mnuAplicaciones.Text = clsFunciones.ObtenerTraduccion(16);//"Aplicaciones";
            mnuTareasAux.Text = clsFunciones.ObtenerTraduccion(17);//"Tareas";
            mnuEntradasFijas.Text = clsFunciones.ObtenerTraduccion(18);//"Entradas fijas";


            mnuDiarioLaboral.Text = clsFunciones.ObtenerTraduccion(19);//"Diario laboral";
            mnuRecursos.Text = clsFunciones.ObtenerTraduccion(20);//"Recursos";
            mnuConsultarDiario.Text = clsFunciones.ObtenerTraduccion(21);//"Consultar diario";
            mnuConsultarRecursos.Text = clsFunciones.ObtenerTraduccion(22);//"Consultar recursos";
            mnuDetalleTarea.Text = clsFunciones.ObtenerTraduccion(23);//"Detalle de tarea";
            mnuAnalisisDatos.Text = clsFunciones.ObtenerTraduccion(278);

            mnuCalendarioLaboral.Text = clsFunciones.ObtenerTraduccion(24);//"Calendario laboral";
            mnuCambiarClave.Text = clsFunciones.ObtenerTraduccion(25);//"Cambiar clave";
            mnuCopiaSeguridad.Text = clsFunciones.ObtenerTraduccion(26);//"Copia de seguridad";
            mnuRestaurarCopia.Text = clsFunciones.ObtenerTraduccion(27);//"Restaurar copia";
            mnuCompactarBD.Text = clsFunciones.ObtenerTraduccion(28);//"Compactar base de datos";
            mnuEliminarInformes.Text = clsFunciones.ObtenerTraduccion(29);//"Eliminar informes";


            mnuAccesoUsuario.Text = clsFunciones.ObtenerTraduccion(30);//"Acceso usuario";
            mnuGestionUsuarios.Text = clsFunciones.ObtenerTraduccion(31);//"Gestión de usuarios";
            mnuCerrarSesion.Text = clsFunciones.ObtenerTraduccion(32);//"Cerrar sesión";


            mnuConfiguracion.Text = clsFunciones.ObtenerTraduccion(69);
            mnuConfiguracionDuty.Text = clsFunciones.ObtenerTraduccion(70);
            mnuActualizarDuty.Text = clsFunciones.ObtenerTraduccion(275);

            mnuGestionAvisos.Text = clsFunciones.ObtenerTraduccion(337);

            lblEnglish.Text = clsFunciones.ObtenerTraduccion(295);
            lblOverview.Text = clsFunciones.ObtenerTraduccion(296);
            lblComunity.Text = clsFunciones.ObtenerTraduccion(297);
            // The sponsor text is the translated prefix followed by the application name and
            // version, as in the window title.
            lblSponsor.Text = clsFunciones.ObtenerTraduccion(321) + clsFunciones.gtypDatosAplicacion.gstrNombre + " " + clsFunciones.gtypDatosAplicacion.gstrVersion;
            
            fraInfo.Text = clsFunciones.ObtenerTraduccion(184);
            fraAvisos.Text = clsFunciones.ObtenerTraduccion(333);

            // Each caption gets a "... " suffix and sits next to its value label filled by
            // CargarInformacion.
            lblTareas.Text = clsFunciones.ObtenerTraduccion(323) + "... ";
            lblTareasAbiertas.Text = clsFunciones.ObtenerTraduccion(324) + "... ";
            lblTareasCerradas.Text = clsFunciones.ObtenerTraduccion(325) + "... ";
            lblRecursos.Text = clsFunciones.ObtenerTraduccion(326) + "... ";
            lblDiasImputados.Text = clsFunciones.ObtenerTraduccion(327) + "... ";
            lblImputacionesTareas.Text = clsFunciones.ObtenerTraduccion(328) + "... ";
            lblImprodGeneral.Text = clsFunciones.ObtenerTraduccion(329) + "... ";
            lblImprodTareas.Text = clsFunciones.ObtenerTraduccion(330) + "... ";
            lblTotalApp.Text = clsFunciones.ObtenerTraduccion(331) + "... ";

            lblCaducados.Text = clsFunciones.ObtenerTraduccion(334);
            lblSinCaducar.Text = clsFunciones.ObtenerTraduccion(336);

            // Both empty buttons share one translation id.
            cmdVaciar.Text = clsFunciones.ObtenerTraduccion(335);
            cmdVaciar2.Text = clsFunciones.ObtenerTraduccion(335);
        }
  
        /// <summary>
        /// Load summary for statistical values
        /// </summary>
        private void CargarInformacion()
        {
            // Total tasks come from an unfiltered task query, and closed tasks are total minus
            // open. Example: 12 rows and 5 open tasks give 7 closed. With a null table the total
            // label keeps its previous text and closed is computed from 0, giving 0 − 5 = −5.
            DataTable objTablaTareas = clsFunciones.ObtenerTareas("", "", "");

            if (objTablaTareas != null)
            {
                lblTareasVal.Text = objTablaTareas.Rows.Count.ToString();
            }

            // Open tasks, imputed days, imputations and the two unproductive counts are taken for
            // the active user. Resources and applications are totals with no user filter.
            Int32 intTareasAbiertas = clsFunciones.ObtenerTareasAbiertas(clsFunciones.gtypUsuarioActivo.gintIdUsuario);

            lblTareasAbiertasVal.Text = intTareasAbiertas.ToString();
            lblTareasCerradasVal.Text = Convert.ToString((objTablaTareas != null ? objTablaTareas.Rows.Count : 0) - intTareasAbiertas);
            lblRecursosVal.Text = clsFunciones.ObtenerTotalRecursos().ToString();
            lblDiasImputadosVal.Text = clsFunciones.ObtenerDiasImputados(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            lblImputacionesTareasVal.Text = clsFunciones.ObtenerImputacionesTareas(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            lblImprodGeneralVal.Text = clsFunciones.ObtenerImprodGenerales(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            lblImprodTareasVal.Text = clsFunciones.ObtenerImprodTareas(clsFunciones.gtypUsuarioActivo.gintIdUsuario).ToString();
            lblTotalAppVal.Text = clsFunciones.ObtenerTotalAplicaciones().ToString();
        }
        #endregion


        #region Configuracion Duty

        private void mnuConfiguracionDuty_Click(object sender, EventArgs e)
        {
            gobjConfiguracion = new frmConfiguracion();
            gobjConfiguracion.LoadForm();
            gobjConfiguracion.Dispose();
        }

        #endregion

        private void imgEmail_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("mailto:info@author-site.example");
        }

        /// <summary>
        /// Manual version of ComprobarActualizacion, with the same manifest format and swap. It
        /// ignores the automatic-update setting and reports every outcome: no connection (276), and
        /// no newer version or no manifest downloaded (277).
        /// </summary>
        private void mnuActualizarDuty_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsFunciones.CheckInternetConnection())
                {
                    clsFunciones.GetFileFromHttp("http://www.author-site.example/duty/Act_Duty.txt", "Act_Duty.txt", clsFunciones.GetExecutionPath());

                    if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Act_Duty.txt"))
                    {
                        System.IO.StreamReader objArchivo = new System.IO.StreamReader(clsFunciones.GetExecutionPath() + "Act_Duty.txt");
                        string strLinea = objArchivo.ReadLine();
                        string[] arrDatos;
                        arrDatos = strLinea.Split('|');
                        objArchivo.Close();

                        System.IO.File.Delete(clsFunciones.GetExecutionPath() + "Act_Duty.txt");

                        if (arrDatos.Length > 0)
                        {
                            double dblVersionWebsite, dblVersionAplicacion;
                            dblVersionWebsite = Convert.ToDouble(arrDatos[0]);
                            dblVersionAplicacion = Convert.ToDouble(clsFunciones.gtypDatosAplicacion.gstrVersion);

                            if (dblVersionWebsite > dblVersionAplicacion)
                            {
                                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(272), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe"))
                                    {
                                        Cursor = Cursors.WaitCursor;
                                        // The connection is checked again after confirmation
                                        // because time may pass while the question is open. Here a
                                        // lost connection is reported instead of being ignored.
                                        if (clsFunciones.CheckInternetConnection())
                                        {
                                            System.IO.File.Move(clsFunciones.GetExecutionPath() + "Duty.exe", clsFunciones.GetExecutionPath() + "Duty_Old.exe");

                                            clsFunciones.GetFileFromHttp(arrDatos[1], "Duty.exe", clsFunciones.GetExecutionPath());

                                            if (arrDatos.Length > 0)
                                            {
                                                for (int i = 2; i < arrDatos.Length; i++)
                                                {
                                                    string[] arrArchivo;
                                                    arrArchivo = arrDatos[i].Split('@');

                                                    if (!RutaDentroDePrograma(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\") || !RutaDentroDePrograma(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\" + arrArchivo[1]))
                                                        continue;

                                                    if (!System.IO.Directory.Exists(clsFunciones.GetExecutionPath() + arrArchivo[2]))
                                                    {
                                                        System.IO.Directory.CreateDirectory(clsFunciones.GetExecutionPath() + arrArchivo[2]);
                                                    }

                                                    if (System.IO.File.Exists(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\" + arrArchivo[1]))
                                                    {
                                                        System.IO.File.Delete(clsFunciones.GetExecutionPath() + arrArchivo[2] + @"\" + arrArchivo[1]);
                                                    }
                                                    clsFunciones.GetFileFromHttp(arrArchivo[0], arrArchivo[1], clsFunciones.GetExecutionPath() + arrArchivo[2]);
                                                }
                                            }

                                            MessageBox.Show(clsFunciones.ObtenerTraduccion(273), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            Application.Exit();
                                            System.Diagnostics.Process.Start(Application.ExecutablePath);
                                        }
                                        else
                                        {
                                            MessageBox.Show(clsFunciones.ObtenerTraduccion(276), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        Cursor = Cursors.Default;
                                    }
                                }
                            }
                            else
                            {
                                // The published version is not higher than the running one.
                                MessageBox.Show(clsFunciones.ObtenerTraduccion(277), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else
                    {
                        // The manifest download left no file, which is reported the same way as
                        // "no newer version".
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(277), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(276), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch 
            {
                // Same recovery as in ComprobarActualizacion: restores Duty.exe from the renamed
                // copy if the new one never arrived. No message is shown.
                if (!System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty.exe") && System.IO.File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe"))
                    System.IO.File.Move(clsFunciones.GetExecutionPath() + "Duty_Old.exe", clsFunciones.GetExecutionPath() + "Duty.exe");
            }
        }

        /// <summary>
        /// Empty start and end dates are set before LoadForm.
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
        /// The help title uses translation 296, but the description is looked up with a fixed
        /// Spanish key, so the lookup does not change with the active language.
        /// </summary>
        private void imgOverview_Click(object sender, EventArgs e)
        {
            gobjAyuda = new frmAyuda();
            gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(296);//"Vision Global"
            gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Vision Global");
            gobjAyuda.LoadForm();
            gobjAyuda.Dispose();
        }

        private void imgVideo_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("https://youtu.be/CZBDtmgVzgY");
        }

        private void imgSponsor_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("http://www.sponsor-magazine.example");
        }

        private void lblSponsor_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("http://www.sponsor-magazine.example");
        }

        private void mnuGestionAvisos_Click(object sender, EventArgs e)
        {
            gobjAvisos = new frmAvisos();
            gobjAvisos.LoadForm();
            gobjAvisos.Dispose();

            // Notices may have been added or deleted, so both notice boxes are reloaded.
            CargarAvisos();
        }

        /// <summary>
        /// Fills the expired and unexpired notice boxes for the active user. Each Vaciar button is
        /// enabled only when its box holds non-whitespace text, so a box containing only spaces or
        /// newlines leaves its button disabled.
        /// </summary>
        private void CargarAvisos()
        {
            objCaducados.Text = clsFunciones.CargarAvisosCaducados(clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            objSinCaducar.Text = clsFunciones.CargarAvisosSinCaducar(clsFunciones.gtypUsuarioActivo.gintIdUsuario);

            if (objCaducados.Text.Trim().Length == 0)
                cmdVaciar.Enabled = false;
            else
                cmdVaciar.Enabled = true;

            if (objSinCaducar.Text.Trim().Length == 0)
                cmdVaciar2.Enabled = false;
            else
                cmdVaciar2.Enabled = true;
        }

        /// <summary>
        /// Asks first, with No as the default. The delete receives the administrator flag from
        /// EsUsuarioAdministrador along with the user id, and the boxes are reloaded only when the
        /// delete reports success.
        /// </summary>
        private void cmdVaciar_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(348), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (clsFunciones.BorrarAvisosCaducados(clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario), clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                {
                    CargarAvisos();
                }
            }
        }

        /// <summary>
        /// Same flow as cmdVaciar_Click, for unexpired notices and with confirmation text 349.
        /// </summary>
        private void cmdVaciar2_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(349), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (clsFunciones.BorrarAvisosSinCaducar(clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario), clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                {
                    CargarAvisos();
                }
            }
        }
    }
}
