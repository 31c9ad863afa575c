/*
 * Runs the management screens end to end. Each test starts the main window with Pantallas.Arrancar
 * and opens a screen from its menu inside Pantallas.Ejecutar, passing one or more scripts keyed by
 * form type name. Scripts type into controls, press buttons with Clic and select grid rows with
 * Fila, as a user would. Values read inside a script are mostly copied to locals and asserted
 * after Ejecutar returns, together with the messages recorded in Pantallas.Mensajes and data read
 * back through clsFunciones. Every test ends by disposing the main window inside Ejecutar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The management screens, each opened from the main window's menu and driven on typed-in data.
    public class GestionTests
    {
        /// <summary>
        /// C finds a control of form f by name and type through Pantallas.Control. Clic presses a
        /// button with PerformClick, which raises Click only when the button can be selected
        /// (enabled and visible); the Aplicaciones test relies on a disabled button ignoring the
        /// click.
        /// </summary>
        static T C<T>(Form f, string n) where T : Control => Pantallas.Control<T>(f, n);
        static void Clic(Form f, string n) => C<Button>(f, n).PerformClick();

        // Clicks a row of the grid as the user does: the row becomes current and CellClick runs.
        static void Fila(DataGridView pgrd, Func<DataGridViewRow, bool> pCondicion)
        {
            // First throws when no row matches, so a missing row fails the script, and Guion then
            // closes the window.
            DataGridViewRow objFila = pgrd.Rows.Cast<DataGridViewRow>().First(pCondicion);
            // CurrentCell cannot be set to a cell in a hidden column, so the click lands on the
            // first visible column.
            int intColumna = pgrd.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            pgrd.CurrentCell = objFila.Cells[intColumna];
            objFila.Selected = true;
            // Setting CurrentCell does not raise CellClick, so the protected OnCellClick is
            // invoked by reflection with the chosen column and row, letting the form's handler
            // load that row.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pgrd, new object[] { new DataGridViewCellEventArgs(intColumna, objFila.Index) });
        }

        // A window's script; if it fails, the window is closed (disposed, where pending edits keep
        // it open) so the failure ends the test.
        static (string, Action<Form>) Guion(string pstrTipo, Action<Form> pGuion) =>
            (pstrTipo, f => { try { pGuion(f); } catch { f.Enabled = true; f.Close(); f.Dispose(); throw; } });

        // Lets the message loop run (and go idle) until the condition holds.
        static void Esperar(Func<bool> pCondicion)
        {
            var objReloj = System.Diagnostics.Stopwatch.StartNew();
            // Gives up after 3000 ms without failing, so the caller must assert the condition
            // itself afterwards. RaiseIdle also runs the Application.Idle handlers, which the loop
            // would not otherwise reach.
            while (!pCondicion() && objReloj.ElapsedMilliseconds < 3000) { Application.DoEvents(); Application.RaiseIdle(EventArgs.Empty); }
        }

        /// <summary>
        /// Turns each row into its cell values joined by single spaces, with null cells as empty
        /// text. For example, cells "gu_ana" and "Ana" become "gu_ana Ana".
        /// </summary>
        static List<string> Filas(DataGridView pgrd) =>
            pgrd.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();

        // Deletes the row as the user does (the screen asks and is answered Yes): the list then
        // shows the other rows as they were, the table under it holds just those, and the key
        // field pstrCampo, where the screen has one, shows the row left selected, if any.
        static void Borrar(Form f, DataGridView pgrd, Func<DataGridViewRow, bool> pCondicion, string pstrCampo = null)
        {
            Fila(pgrd, pCondicion);
            // Snapshot taken after Fila, so the current row is the one to be deleted.
            List<string> lstResto = Filas(pgrd);
            // Removing the current row's index from the snapshot gives the rows expected to
            // survive, in their original order.
            lstResto.RemoveAt(pgrd.CurrentRow.Index);
            Clic(f, "cmdEliminar");
            // Compares against the grid as redrawn after the delete, so a reordered or reloaded
            // list with other rows would fail here.
            Assert.Equal(lstResto, Filas(pgrd));
            // Requires the grid to be bound directly to a DataTable; DefaultView.Count excludes
            // deleted rows, so it must match the rows still shown.
            Assert.Equal(lstResto.Count, ((DataTable)pgrd.DataSource).DefaultView.Count);
            // Checked only when the screen passes a key field and a row remains selected; the
            // first cell of that row must equal the field's text.
            if (pstrCampo != null && pgrd.SelectedRows.Count > 0)
                Assert.Equal(Convert.ToString(pgrd.SelectedRows[0].Cells[0].Value), C<TextBox>(f, pstrCampo).Text);
        }

        /// <summary>
        /// Matches whole cell text, case-sensitively, with null cells read as empty text. "gu_ana"
        /// therefore does not match a row holding "GU_Ana".
        /// </summary>
        static bool Tiene(DataGridViewRow pobjFila, string pstrTexto) =>
            pobjFila.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == pstrTexto);

        [Fact]
        public void Usuarios_AltaModificarClaveYBorrarEnLaMismaSesion()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            string strEtiqueta = null;
            Pantallas.Mensajes.Clear();
            // Both scripts run in one Ejecutar: the management screen first, then the password
            // window that its cmdContrasena opens. Yes is the answer passed for the session's
            // questions.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuGestionUsuarios").PerformClick(), DialogResult.Yes,
                Guion("frmGestionUsuarios", f =>
                {
                    var grd = C<DataGridView>(f, "grdUsuarios");
                    // The third name differs from the first only in letter case. Each user gets
                    // password "uno"; only the first is an administrator.
                    foreach (var (strNom, bolAdmin) in new[] { ("gu_ana", true), ("gu_abel", false), ("GU_Ana", false) })
                    {
                        C<TextBox>(f, "txtIdUsuario").Text = strNom;
                        C<TextBox>(f, "txtNombre").Text = "Nombre";
                        C<TextBox>(f, "txtApellidos").Text = "Apellidos";
                        C<TextBox>(f, "txtClave").Text = "uno";
                        C<TextBox>(f, "txtClave2").Text = "uno";
                        C<CheckBox>(f, "chkAdmin").Checked = bolAdmin;
                        Clic(f, "cmdAgregar");
                    }
                    // The name edited in the grid, the password set by the admin (his own is empty).
                    Fila(grd, r => Tiene(r, "gu_ana"));
                    // Column 2 holds the name, as the later read of Cells[1] and Cells[2] ("gu_ana
                    // Ana") shows.
                    grd.CurrentCell = grd.CurrentRow.Cells[2];
                    // BeginEdit creates EditingControl; EndEdit commits the typed text to the
                    // bound row.
                    grd.BeginEdit(true);
                    grd.EditingControl.Text = "Ana";
                    grd.EndEdit();
                    Clic(f, "cmdContrasena");
                    // Waits for the management form to be enabled again once the password window
                    // has gone, then asserts that it is.
                    Esperar(() => f.Enabled);
                    Assert.True(f.Enabled);
                    Borrar(f, grd, r => Tiene(r, "gu_abel"));
                }),
                Guion("frmCambiarClave", f =>
                {
                    // The label is read before the change and is later compared with translation
                    // 87.
                    strEtiqueta = C<Label>(f, "lblClaveActual").Text;
                    C<TextBox>(f, "txtClave").Text = "dos";
                    C<TextBox>(f, "txtClave2").Text = "dos";
                    Clic(f, "cmdCambiar");
                }));
            // Exactly one recorded message must equal translation 110; other messages may also be
            // present.
            Assert.Single(Pantallas.Mensajes, clsFunciones.ObtenerTraduccion(110));
            Assert.Equal(clsFunciones.ObtenerTraduccion(87), strEtiqueta);
            List<string> lstFilas = null;
            // Reopening the screen reloads the grid, so the checks below see what was stored, not
            // what was typed.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuGestionUsuarios").PerformClick(), DialogResult.Yes,
                ("frmGestionUsuarios", f => lstFilas = C<DataGridView>(f, "grdUsuarios").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToList()));
            Assert.Contains("gu_ana Ana", lstFilas);
            Assert.DoesNotContain(lstFilas, s => s.StartsWith("gu_abel"));
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCerrarSesion").PerformClick());
            // Logging in as gu_ana with "dos" shows that the password set from the admin screen
            // was saved. The next assert shows she kept the admin flag from her creation.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAccesoUsuario").PerformClick(), DialogResult.OK, ("frmAcceso", Pantallas.Entrar("gu_ana", "dos")));
            Assert.Equal("gu_ana", clsFunciones.gtypUsuarioActivo.gstrUsuario);
            Assert.True(clsFunciones.gtypUsuarioActivo.gbolAdmin);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        /// <summary>
        /// Selects the item whose code, trimmed, equals pstrCodigo; First throws if no item has
        /// that code.
        /// </summary>
        static void Elegir(ComboBox pcmb, string pstrCodigo) =>
            pcmb.SelectedItem = pcmb.Items.Cast<clsCodigoItem>().First(i => i.Codigo.Trim() == pstrCodigo);

        [Fact]
        public void Tareas_AltaEstadoFiltroModificarYBorrar()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // With no applications the filter's combo is empty, and a filter by id alone still runs.
            var objAcceso = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", Application.StartupPath + "\\BD\\", "Access", "admin", "");
            // Every application is deleted directly in the database, so the filter's application
            // combo opens empty. The connection is closed right after.
            objAcceso.EjecutarSQL("DELETE FROM Aplicacion");
            objAcceso.Conexion.Close();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuTareasAux").PerformClick(), DialogResult.Yes,
                Guion("frmGestionTareas", f =>
                {
                    C<TextBox>(f, "txtFIdTarea").Text = "0-GT";
                    // The script passes as long as applying a filter by id alone with an empty
                    // combo raises nothing.
                    Clic(f, "cmdAplicarFiltro");
                }));
            clsFunciones.AltaAplicacion("GT_APP", "Aplicación de tareas", 1);
            // A task with id "0-GT" exists before the new one is created.
            clsFunciones.AltaTarea("0-GT", "gt tarea anterior", "GT_APP", 1, DateTime.Today.ToString("dd/MM/yyyy"), "", "", "Anterior");
            Pantallas.Mensajes.Clear();
            // strIdEsperado is fetched before the screen creates its task; the id the screen
            // assigns must equal it.
            string strId = null, strTitulo = null, strFecha = null, strFiltro = null, strIdEsperado = clsFunciones.ObtenerIDTarea();
            List<string> lstEstados = null;
            // Filters on the description, which is unique to this test, then clicks the first row
            // so the form loads it into its fields.
            Action<Form> Filtrar = f =>
            {
                C<TextBox>(f, "txtFDescTarea").Text = "gt tarea unica";
                Clic(f, "cmdAplicarFiltro");
                Fila(C<DataGridView>(f, "grdTareas"), r => true);
            };
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuTareasAux").PerformClick(), DialogResult.Yes,
                Guion("frmGestionTareas", f =>
                {
                    Clic(f, "cmdNuevo");
                    Elegir(C<ComboBox>(f, "cmbAplicaciones"), "GT_APP");
                    C<TextBox>(f, "txtTitulo").Text = "Tarea gt";
                    C<TextBox>(f, "txtDescTarea").Text = "gt tarea unica";
                    // Opens the calendar window, which the Calendario script answers with
                    // 10/11/2026; that date is asserted on mskFecha later.
                    Clic(f, "cmdFechaEstado");
                    Clic(f, "cmdGrabar");
                    Filtrar(f);
                    strId = C<TextBox>(f, "txtIdTarea").Text;
                    Clic(f, "cmdEstado");
                    // Adding a state with code "2" leaves the task with two states. The later
                    // asserts expect them listed newest first: "Open" then "Created".
                    Elegir(C<ComboBox>(f, "cmbEstado"), "2");
                    C<TextBox>(f, "txtObservaciones").Text = "abierta por la prueba";
                    Clic(f, "cmdAgregar");
                    Clic(f, "cmdModificar");
                    C<TextBox>(f, "txtTitulo").Text = "Tarea gt cambiada";
                    Clic(f, "cmdGrabar");
                }), Calendario(new DateTime(2026, 11, 10)));
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuTareasAux").PerformClick(), DialogResult.Yes,
                Guion("frmGestionTareas", f =>
                {
                    C<TextBox>(f, "txtFIdTarea").Text = strId;
                    Elegir(C<ComboBox>(f, "cmbFAplicaciones"), "GT_APP");
                    Clic(f, "cmdAplicarFiltro");
                    // Id and application together must narrow the grid to the single new task.
                    Assert.Equal(1, C<DataGridView>(f, "grdTareas").RowCount);
                    Clic(f, "cmdEliminarFiltro");
                    Filtrar(f);
                    // Read after a description filter; the label must start with translation 114
                    // followed by " *** ".
                    strFiltro = C<Label>(f, "lblFiltroAplicado").Text;
                    strFecha = C<MaskedTextBox>(f, "mskFecha").Text;
                    strTitulo = C<TextBox>(f, "txtTitulo").Text;
                    lstEstados = C<DataGridView>(f, "grdEstados").Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
                    Clic(f, "cmdEliminarFiltro");
                    Elegir(C<ComboBox>(f, "cmbFAplicaciones"), "GT_APP");
                    Clic(f, "cmdAplicarFiltro");
                    // The delete runs under an application-only filter, and txtIdTarea must then
                    // show the row left selected.
                    Borrar(f, C<DataGridView>(f, "grdTareas"), r => Tiene(r, strId), "txtIdTarea");
                }));
            // Translation 158 may appear any number of times; any other message fails the test.
            Assert.Empty(Pantallas.Mensajes.Where(m => m != clsFunciones.ObtenerTraduccion(158)));
            Assert.Equal(strIdEsperado, strId);
            Assert.Equal("Tarea gt cambiada", strTitulo);
            Assert.Equal("10/11/2026", strFecha);
            Assert.StartsWith(clsFunciones.ObtenerTraduccion(114) + " *** ", strFiltro);
            Assert.Equal(2, lstEstados.Count);
            Assert.EndsWith("Open", lstEstados[0]);
            Assert.EndsWith("Created", lstEstados[1]);
            // No task with this description remains in the database, which shows the delete
            // reached storage.
            Assert.Empty(clsFunciones.ObtenerTareas("", "gt tarea unica", "").Rows);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        // The calendar's script: picks the day and double-clicks it, as the user does.
        static (string, Action<Form>) Calendario(DateTime pdatDia) => Guion("frmCalendario", f =>
        {
            // The calendar control is a private field of the form, so it is read by reflection.
            // GetField returns null for a missing field, and the next line then throws.
            object objCalendario = f.GetType().GetField("calCalendario", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // SelectedDate is found on the control's runtime type, so the test names no calendar
            // type.
            objCalendario.GetType().GetProperty("SelectedDate").SetValue(objCalendario, pdatDia);
            // Calls the form's double-click handler directly with the calendar as sender, as a
            // double-click on the chosen day would.
            f.GetType().GetMethod("calCalendario_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { objCalendario, EventArgs.Empty });
        });

        [Fact]
        public void Recursos_AltaFiltroPorTextoYFechasModificarYBorrar()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            Pantallas.Mensajes.Clear();
            List<string> lstFilas = null;
            string strFiltro = null;
            // The filter range runs from yesterday to tomorrow, so a resource dated today falls
            // inside it.
            DateTime datDesde = DateTime.Today.AddDays(-1), datHasta = DateTime.Today.AddDays(1);
            // Reloads type "I", sets the text, then opens the start and end calendars in that
            // order. Each opening is answered by objCalendario.
            Action<Form, string> Filtrar = (f, pstrTexto) =>
            {
                Elegir(C<ComboBox>(f, "cmbTipoRecurso"), "I");
                Clic(f, "cmdCargar");
                C<TextBox>(f, "txtFDescBreve").Text = pstrTexto;
                Clic(f, "cmdFechaInicial");
                Clic(f, "cmdFechaFinal");
                Clic(f, "cmdAplicarFiltro");
                strFiltro = C<Label>(f, "lblFiltroAplicado").Text;
                lstFilas = C<DataGridView>(f, "grdRecursos").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToList();
            };
            int intCalendario = 0;
            // Successive calendar openings alternate between the two dates, taken from a counter
            // shared by both sessions. Calls 0, 2 and 4 get yesterday; calls 1, 3 and 5 get
            // tomorrow. This holds only while calendars open in start/end pairs, as Filtrar opens
            // them.
            var objCalendario = Guion("frmCalendario", f => Calendario(intCalendario++ % 2 == 0 ? datDesde : datHasta).Item2(f));
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuRecursos").PerformClick(), DialogResult.Yes,
                Guion("frmRecursos", f =>
                {
                    Elegir(C<ComboBox>(f, "cmbTipoRecurso"), "I");
                    Clic(f, "cmdCargar");
                    Clic(f, "cmdNuevo");
                    C<TextBox>(f, "txtDescBreve").Text = "gr recurso";
                    C<TextBox>(f, "objDescRecurso").Text = "Cómo se hace algo";
                    Clic(f, "cmdGrabar");
                    Filtrar(f, "gr recurso");
                    Fila(C<DataGridView>(f, "grdRecursos"), r => true);
                    Clic(f, "cmdModificar");
                    C<TextBox>(f, "txtDescBreve").Text = "gr recurso cambiado";
                    Clic(f, "cmdGrabar");
                }), objCalendario);
            // The new resource's row shows its description and today's date, in dd/MM/yyyy.
            Assert.Equal(new[] { "gr recurso " + DateTime.Today.ToString("dd/MM/yyyy") }, lstFilas);
            Assert.Contains(datDesde.ToString("dd/MM/yyyy"), strFiltro);
            Assert.Contains(datHasta.ToString("dd/MM/yyyy"), strFiltro);
            clsFunciones.AltaRecurso("I", "gr recurso otro", "Otra cosa");
            // Same day and month a year ago: outside the range, though its dd/MM/yyyy text is inside.
            clsFunciones.AltaRecurso("I", "gr recurso viejo", "De hace un año");
            var objAcceso = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", Application.StartupPath + "\\BD\\", "Access", "admin", "");
            // Parameterised update; the "?" placeholders take the date a year back and the
            // description, in that order.
            objAcceso.EjecutarSQL("UPDATE Recursos SET Fecha=? WHERE DescBreve=?", DateTime.Today.AddYears(-1), "gr recurso viejo");
            objAcceso.Conexion.Close();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuRecursos").PerformClick(), DialogResult.Yes,
                Guion("frmRecursos", f =>
                {
                    // With "%" the text must match both "gr recurso cambiado" and "gr recurso
                    // otro". "gr recurso viejo" is left out only by its date, so two rows are
                    // expected.
                    Filtrar(f, "gr recurso%");
                    Assert.Equal(2, lstFilas.Count);
                    Borrar(f, C<DataGridView>(f, "grdRecursos"), r => Tiene(r, "gr recurso cambiado"), "txtIdInformacion");
                    Filtrar(f, "gr recurso cambiado");
                }), objCalendario);
            Assert.Empty(lstFilas);
            // The only recorded message is one translation 232.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(232) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void Aplicaciones_AltaConDatosExtraFiltroModificarYBorrar()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            Pantallas.Mensajes.Clear();
            // The extra fields saved with each application; each gets its own name plus the id,
            // e.g. "txtVersion GA_1".
            string[] strCajas = { "txtVersion", "txtBBDD", "txtLenguaje", "txtServidorBD", "txtBDDatos", "txtBDSistema", "txtServidorProyecto" };
            List<string> lstFilas = null, lstDatos = null;
            Action<Form, string, string> Filtrar = (f, pstrId, pstrDesc) =>
            {
                C<TextBox>(f, "txtFIdAplicacion").Text = pstrId;
                C<TextBox>(f, "txtFDescAplicacion").Text = pstrDesc;
                Clic(f, "cmdAplicarFiltro");
                lstFilas = C<DataGridView>(f, "grdAplicaciones").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToList();
            };
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAplicaciones").PerformClick(), DialogResult.Yes,
                Guion("frmGestionAplicaciones", f =>
                {
                    foreach (string strId in new[] { "GA_1", "GA_2", "GA_3" })
                    {
                        Clic(f, "cmdAgregar");
                        C<TextBox>(f, "txtIdAplicacion").Text = strId;
                        C<TextBox>(f, "txtDescAplicacion").Text = "Aplicación " + strId;
                        foreach (string strCaja in strCajas) C<TextBox>(f, strCaja).Text = strCaja + " " + strId;
                        Clic(f, "cmdActualizar");
                    }
                    // A filter by description alone must find exactly one application.
                    Filtrar(f, "", "Aplicación GA_2");
                    Assert.Equal(new[] { "GA_2 Aplicación GA_2" }, lstFilas);
                    Clic(f, "cmdEliminarFiltro");
                    // No row is selected after the reload, so Modify is off and this click does nothing.
                    Clic(f, "cmdModificar");
                    // GA_1 is filtered and clicked so that Modify becomes available; only the
                    // description and version are changed.
                    Filtrar(f, "GA_1", "");
                    Fila(C<DataGridView>(f, "grdAplicaciones"), r => true);
                    Clic(f, "cmdModificar");
                    C<TextBox>(f, "txtDescAplicacion").Text = "Aplicación cambiada";
                    C<TextBox>(f, "txtVersion").Text = "2.0";
                    Clic(f, "cmdActualizar");
                    Clic(f, "cmdEliminarFiltro");
                    Borrar(f, C<DataGridView>(f, "grdAplicaciones"), r => Tiene(r, "GA_2"), "txtIdAplicacion");
                }));
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAplicaciones").PerformClick(), DialogResult.Yes,
                Guion("frmGestionAplicaciones", f =>
                {
                    Filtrar(f, "GA_1", "");
                    Fila(C<DataGridView>(f, "grdAplicaciones"), r => true);
                    // Read after clicking GA_1 in a fresh session, so these come from storage. The
                    // expected list is "2.0" followed by the untouched boxes, each with " GA_1".
                    lstDatos = strCajas.Select(c => C<TextBox>(f, c).Text).ToList();
                    Clic(f, "cmdEliminarFiltro");
                    // GA_2 was deleted in the first session, so this filter must leave the grid
                    // empty.
                    Filtrar(f, "GA_2", "");
                }));
            Assert.Empty(lstFilas);
            Assert.Equal(new[] { "2.0" }.Concat(strCajas.Skip(1).Select(c => c + " GA_1")), lstDatos);
            Assert.Equal("Aplicación cambiada", clsFunciones.ObtenerDescripcionAplicacion("GA_1"));
            // Exactly one recorded message: translation 130.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(130) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void EntradasFijas_AltaConTeclaModificarYBorrar_TeclaUsadaRechazada()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            Pantallas.Mensajes.Clear();
            List<string> lstFilas = null;
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuEntradasFijas").PerformClick(), DialogResult.Yes,
                Guion("frmEntradasFijas", f =>
                {
                    // GE2 first tries the key GE1 already holds, then Alt+F8.
                    foreach (var (strId, strTecla) in new[] { ("GE1", "Alt+F7"), ("GE2", "Alt+F7"), ("GE2", "Alt+F8") })
                    {
                        // Add is pressed only while it is enabled. When the screen leaves it
                        // disabled after a save, the loop goes on with the entry already open.
                        if (C<Button>(f, "cmdAgregar").Enabled) Clic(f, "cmdAgregar");
                        C<TextBox>(f, "txtIdEntrada").Text = strId;
                        C<TextBox>(f, "txtDescEntrada").Text = "Texto " + strId;
                        C<ComboBox>(f, "cmbTeclaRapida").Text = strTecla;
                        Clic(f, "cmdGrabar");
                    }
                    Fila(C<DataGridView>(f, "grdEntradas"), r => Tiene(r, "GE2"));
                    Clic(f, "cmdModificar");
                    C<TextBox>(f, "txtDescEntrada").Text = "Texto cambiado";
                    C<ComboBox>(f, "cmbTeclaRapida").Text = "Alt+F9";
                    Clic(f, "cmdGrabar");
                    Borrar(f, C<DataGridView>(f, "grdEntradas"), r => Tiene(r, "GE1"), "txtIdEntrada");
                }));
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuEntradasFijas").PerformClick(), DialogResult.Yes,
                Guion("frmEntradasFijas", f => lstFilas = C<DataGridView>(f, "grdEntradas").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).Where(t => t.StartsWith("GE")).ToList()));
            // Only GE2 remains, with the changed text and key.
            Assert.Equal(new[] { "GE2 Texto cambiado Alt+F9" }, lstFilas);
            Assert.Equal("Texto cambiado", clsFunciones.ObtenerTextoEntradaFija("Alt+F9"));
            // Exactly two messages, in this order: translation 332, then 171.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(332), clsFunciones.ObtenerTraduccion(171) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void Avisos_AltaConFechaDelCalendarioParaTodosModificarYBorrar_SeVenEnLaVentanaPrincipal()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            Pantallas.Mensajes.Clear();
            // datDia is read by the calendar script when it runs, so it is set before each
            // cmdFechaLimite.
            DateTime datProximo = DateTime.Today.AddDays(5), datPasado = DateTime.Today.AddDays(-3), datDia = datProximo;
            string strSinCaducar = null, strCaducados = null;
            List<string> lstFilas = null;
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuGestionAvisos").PerformClick(), DialogResult.Yes,
                Guion("frmAvisos", f =>
                {
                    // An own notice five days ahead and an all-users notice three days back, one
                    // for each panel of the main window.
                    foreach (var (strTexto, datFecha, bolTodos) in new[] { ("ga aviso propio", datProximo, false), ("ga aviso todos", datPasado, true) })
                    {
                        Clic(f, "cmdAgregar");
                        datDia = datFecha;
                        Clic(f, "cmdFechaLimite");
                        C<TextBox>(f, "txtDescLimite").Text = strTexto;
                        C<CheckBox>(f, "chkTodosUsuarios").Checked = bolTodos;
                        Clic(f, "cmdActualizar");
                    }
                }), Guion("frmCalendario", f => Calendario(datDia).Item2(f)));
            // The panels are read once the screen has closed; the lines have the form "dd/MM/yyyy
            // -- text".
            strSinCaducar = Pantallas.Control<TextBoxBase>(frmPrincipal, "objSinCaducar").Text;
            strCaducados = Pantallas.Control<TextBoxBase>(frmPrincipal, "objCaducados").Text;
            Assert.Contains(datProximo.ToString("dd/MM/yyyy") + " -- ga aviso propio", strSinCaducar);
            Assert.Contains(datPasado.ToString("dd/MM/yyyy") + " -- ga aviso todos", strCaducados);
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuGestionAvisos").PerformClick(), DialogResult.Yes,
                Guion("frmAvisos", f =>
                {
                    var grd = C<DataGridView>(f, "grdAvisos");
                    Fila(grd, r => Tiene(r, "ga aviso propio"));
                    Clic(f, "cmdModificar");
                    C<TextBox>(f, "txtDescLimite").Text = "ga aviso cambiado";
                    Clic(f, "cmdActualizar");
                    Borrar(f, grd, r => Tiene(r, "ga aviso todos"), "txtID");
                }));
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuGestionAvisos").PerformClick(), DialogResult.Yes,
                Guion("frmAvisos", f => lstFilas = C<DataGridView>(f, "grdAvisos").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells[1].Value) + " " + Convert.ToString(r.Cells[3].Value)).Where(t => t.Contains(" ga aviso")).ToList()));
            Assert.Equal(new[] { "1 ga aviso cambiado" }, lstFilas);
            // After the session the main window's panels show the edit and no longer show the
            // deleted notice.
            Assert.Contains("ga aviso cambiado", Pantallas.Control<TextBoxBase>(frmPrincipal, "objSinCaducar").Text);
            Assert.DoesNotContain("ga aviso todos", Pantallas.Control<TextBoxBase>(frmPrincipal, "objCaducados").Text);
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(130) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CambiarClave_PideLaActualYLaRepetidaYLuegoEntraConLaNueva()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // A new non-admin user, logged in before the change, so the change applies to him.
            clsFunciones.AltaUsuario("gc_pepe", "Pepe", "Pérez", "vieja", false);
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCerrarSesion").PerformClick());
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAccesoUsuario").PerformClick(), DialogResult.OK, ("frmAcceso", Pantallas.Entrar("gc_pepe", "vieja")));
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCambiarClave").PerformClick(), DialogResult.OK,
                Guion("frmCambiarClave", f =>
                {
                    // Three attempts: a wrong current password; the right one with a different
                    // repeat; the right one in capitals with a matching repeat.
                    foreach (var (strActual, strRepetida) in new[] { ("mala", "nueva"), ("vieja", "otra"), ("VIEJA", "nueva") })
                    {
                        C<TextBox>(f, "txtClaveActual").Text = strActual;
                        C<TextBox>(f, "txtClave").Text = "nueva";
                        C<TextBox>(f, "txtClave2").Text = strRepetida;
                        Clic(f, "cmdCambiar");
                    }
                }));
            // Exactly translations 88, 89 and 90, in attempt order.
            Assert.Equal(new[] { 88, 89, 90 }.Select(clsFunciones.ObtenerTraduccion), Pantallas.Mensajes);
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCerrarSesion").PerformClick());
            // Logging in with "nueva" works only if an attempt changed the password. Only the
            // third could have, so the current password was accepted in capitals.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAccesoUsuario").PerformClick(), DialogResult.OK, ("frmAcceso", Pantallas.Entrar("gc_pepe", "nueva")));
            Assert.Equal("gc_pepe", clsFunciones.gtypUsuarioActivo.gstrUsuario);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        // Closing with the window's box while edits are pending warns and keeps the screen open,
        // as its Salir does; once nothing is pending it closes.
        [Fact]
        public void CerrarConCambiosPendientesNoCierraLaPantalla()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            var dicMenus = new Dictionary<string, string>
            {
                ["mnuGestionAvisos"] = "frmAvisos", ["mnuEntradasFijas"] = "frmEntradasFijas", ["mnuAplicaciones"] = "frmGestionAplicaciones",
                ["mnuTareasAux"] = "frmGestionTareas", ["mnuRecursos"] = "frmRecursos", ["mnuCalendarioLaboral"] = "frmJornadas",
            };
            foreach (var objMenu in dicMenus)
            {
                bool bolAbierta = false, bolCerrada = false;
                // No is the answer passed for this session's questions; each screen must still
                // close once nothing is pending.
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, objMenu.Key).PerformClick(), DialogResult.No, (objMenu.Value, f =>
                {
                    // The flag is looked up whether public or private, instance or static, and set
                    // directly; no edit is made on the screen.
                    FieldInfo objCambios = f.GetType().GetField("mbolCambios", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                    objCambios.SetValue(f, true);
                    f.Close();
                    // After Close with the flag set, the form must be neither disposed nor hidden.
                    bolAbierta = !f.IsDisposed && f.Visible;
                    objCambios.SetValue(f, false);
                    f.Close();
                    // With the flag cleared, either disposal or hiding counts as closed.
                    bolCerrada = f.IsDisposed || !f.Visible;
                }));
                Assert.True(bolAbierta, objMenu.Value);
                Assert.True(bolCerrada, objMenu.Value);
            }
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }
    }
}
