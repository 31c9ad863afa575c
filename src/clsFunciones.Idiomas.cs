/*
 * Rebuilds the Idiomas table of the Duty.bld Access database as a fixed bilingual text catalogue.
 * CrearIdiomas opens one clsAccesoDatos connection and empties the table with a DELETE. It then
 * sends pairs of INSERT statements through EjecutarSQL, each pair being one row with Idioma 'en'
 * and one with 'es' under a shared numeric Id. Each pair sits in its own try block whose empty
 * catch lets the run continue past a rejected pair. A failure while connecting or deleting reaches
 * the outer catch instead, which shows the message and closes the connection. Among the rows, only
 * Id 76 reads shared state: the application name held in gtypDatosAplicacion.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Duty
{
    static partial class clsFunciones
    {
        #region GESTION IDIOMAS

            // Crear tabla Idiomas.
    public static void CrearIdiomas()
    {
        // Declared before the try so the outer catch can reach it. It stays null if the
        // constructor below throws, and the null check in the catch relies on that to skip Close
        // when no connection exists.
        clsAccesoDatos ADatosConsulta = null;
        // The outer try spans the connection, the DELETE and the final Close. Anything that
        // escapes the inner blocks ends in the warning box at the bottom, and the method then
        // returns normally.
        try
        {
            // Builds the connection through the Jet 4.0 OLE DB provider to Duty.bld in the BD
            // folder under the executable's startup folder. The folder comes from
            // Application.StartupPath, so the result depends on where the program runs, not on the
            // current directory. The remaining string arguments are handed to clsAccesoDatos as
            // they stand.
            ADatosConsulta = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", Application.StartupPath + "\\BD\\", "Access", "admin", "<DB_PASSWORD>");
            // Emptying the table first makes the method repeatable. After a complete run, the
            // table holds only the rows inserted below, so a second call yields the same set
            // rather than a doubled one, provided this DELETE succeeds.
            string sConsultaSQL = "DELETE FROM Idiomas";
            // This call is outside every inner try. If the DELETE fails, control jumps straight to
            // the outer catch, no insert runs, and the table keeps whatever it held before.
            ADatosConsulta.EjecutarSQL(sConsultaSQL);


                    // Each text pair gets its own try, so one rejected statement costs only that
                    // pair. The empty catch discards the exception and execution moves on to the
                    // next Id, which means a partly failed run leaves gaps in the numbering with
                    // no message.
                    try
                    {
// The English row is inserted first. If it throws, the Spanish statement in the same block is
// skipped and the pair leaves neither row. If only the Spanish line fails, the English row stays
// without its partner.
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (1, 'en', 'Accept')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
// Both rows carry Id 1 and differ only in Idioma, so within what this method writes, a text is
// identified by the Id together with the language code. sConsultaSQL is reused for every statement
// and holds just the last one attempted.
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (1, 'es', 'Aceptar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 2 is one of several removal wordings. Id 129 ('Remove'/'Eliminar') and Id
                    // 177 ('Del.'/'Borrar') are separate rows, so the variant shown depends on
                    // which number is requested, not on the English word.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (2, 'en', 'Remove')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (2, 'es', 'Borrar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 3 pairs English 'Exit' with Spanish 'Salir'. Id 206 also stores English
                    // 'Exit' but with 'Salida', so the two Ids cannot be swapped without changing
                    // the Spanish text.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (3, 'en', 'Exit')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (3, 'es', 'Salir')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 4 and 5 label the user name and password fields, and Ids 6 to 8 hold the
                    // heading and prompt texts around them, so the login wording sits together at
                    // the start of the numbering.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (4, 'en', 'User')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (4, 'es', 'Usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 112 also stores English 'Password', but with Spanish 'Clave' instead of
                    // 'Contraseña'. The English text alone therefore does not pick out a single
                    // row.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (5, 'en', 'Password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (5, 'es', 'Contraseña')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 6 ('Login user') and Id 30 ('User Login') are separate rows with
                    // different Spanish texts, 'Acceso de Seguridad' and 'Acceso Usuario'. Merging
                    // them would change what one of the Spanish screens reads.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (6, 'en', 'Login user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (6, 'es', 'Acceso de Seguridad')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The Spanish side uses an imperative form while the English reads as a
                    // phrase. Pairs are matched by meaning rather than word for word, so a lookup
                    // has to go through the Id, not through translating the text.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (7, 'en', 'Identifies User')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (7, 'es', 'Identifique Usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 8 is a validation message rather than a label. Messages and labels share
                    // one numbering and one table, and nothing in the row marks which kind a text
                    // is.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (8, 'en', 'You need to type the user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (8, 'es', 'Es necesario teclear el usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 9 to 13 are short area headings. Ids 21, 22, 24 and 43 later reuse some
                    // of the same words with a qualifier added, and each variant keeps its own Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (9, 'en', 'Auxiliary Tables')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (9, 'es', 'Tablas Auxiliares')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The words 'Input Data' / 'Introducir Datos' are quoted again inside the Id
                    // 212 message. Editing this pair without editing Id 212 would make the two
                    // texts disagree.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (10, 'en', 'Input Data')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (10, 'es', 'Introducir Datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 11 is the general query heading. Ids 21 and 22 narrow it to the journal
                    // and to resources, each with its own Spanish phrasing built on 'Consultar'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (11, 'en', 'Data Query')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (11, 'es', 'Consultar Datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 12 is the plain 'Calendar'. Ids 24 and 43 put 'Work' and 'Annual Work' in
                    // front of the same word and are stored as independent rows.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (12, 'en', 'Calendar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (12, 'es', 'Calendario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'Tools' maps to Spanish 'Utilidades', which is not a literal
                    // translation. Pairs are chosen by meaning, and the Spanish text cannot be
                    // rebuilt from the English.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (13, 'en', 'Tools')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (13, 'es', 'Utilidades')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 14 is the plural of Id 4. Id 31 is the longer management title for the
                    // same user area, and Ids 104 to 111 hold its field labels and messages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (14, 'en', 'Users')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (14, 'es', 'Usuarios')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The product name is written literally in both rows here. Id 76, by contrast,
                    // takes its name from gtypDatosAplicacion.gstrNombre at run time.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (15, 'en', 'About Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (15, 'es', 'Acerca de Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 16 heads the applications area. Id 113 is its management title and Id 138
                    // the singular 'Application', so three rows cover the same concept at
                    // different lengths.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (16, 'en', 'Applications')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (16, 'es', 'Aplicaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plural 'Tasks' here. The singular 'Task' is Id 187 and the management title
                    // 'Task Manager' is Id 135, each a separate row.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (17, 'en', 'Tasks')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (17, 'es', 'Tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Fixed Entries' heads the group whose labels and checks appear at Ids 167 to
                    // 176 and at Id 332, which reports a key already used by another fixed entry.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (18, 'en', 'Fixed Entries')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (18, 'es', 'Entradas Fijas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Here 'Journal' becomes Spanish 'Diario'. Id 190 translates 'Journal' as
                    // 'Jornada' instead, so the same English word maps to different Spanish words
                    // depending on the Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (19, 'en', 'Work Journal')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (19, 'es', 'Diario Laboral')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Resources' heads the resource area. Id 220 is its management title, Id 221
                    // the type label and Id 236 the short description column.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (20, 'en', 'Resources')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (20, 'es', 'Recursos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Combines the journal and query headings of Ids 19 and 11 into a single row.
                    // The Spanish text reorders the words ('Consultar Diario') rather than
                    // following the English order.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (21, 'en', 'Journal Query')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (21, 'es', 'Consultar Diario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Same pattern as Id 21, applied to resources. Ids 237 to 242 hold the search
                    // screen texts that this heading leads to.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (22, 'en', 'Resources Query')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (22, 'es', 'Consultar Recursos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Singular 'Task Detail'. Id 244 holds the plural 'Tasks Detail' with its own
                    // Spanish text, so both forms can be requested separately.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (23, 'en', 'Task Detail')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (23, 'es', 'Detalle Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 24 and 43 differ only by the word 'Annual'. Both are stored side by side
                    // and neither replaces the other.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (24, 'en', 'Work Calendar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (24, 'es', 'Calendario Laboral')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The Spanish uses 'Clave' for password here, while Id 5 uses 'Contraseña'.
                    // The wording is chosen per Id and is stored exactly as written in each
                    // literal.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (25, 'en', 'Change Password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (25, 'es', 'Cambiar Clave')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 26 to 29 name four maintenance actions. Their prompts, status labels and
                    // result messages follow later at Ids 92 to 103.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (26, 'en', 'Back Up')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (26, 'es', 'Copia de Seguridad')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Restore action name. Its confirmation question is Id 97 and its success
                    // message is Id 98, and the short verb 'Restore' alone is Id 96.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (27, 'en', 'Restore Back Up')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (27, 'es', 'Restaurar Copia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Compact action name. Id 99 asks for confirmation and Id 100 reports that
                    // compaction finished. The English says 'Shrink' while the Spanish says
                    // 'Compactar'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (28, 'en', 'Shrink Database')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (28, 'es', 'Compactar Base de Datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Report removal action. Id 101 labels the created reports, Id 102 is the
                    // confirmation question and Id 103 the completion message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (29, 'en', 'Remove Reports')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (29, 'es', 'Eliminar Informes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 30 and Id 6 both concern logging in but carry different Spanish texts, so
                    // one cannot be dropped in favour of the other without changing what users
                    // read.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (30, 'en', 'User Login')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (30, 'es', 'Acceso Usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Management title for users. Its field labels (Ids 105 to 109, 112) and
                    // messages (Ids 110, 111) follow much later in the numbering.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (31, 'en', 'Users Management')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (31, 'es', 'Gestión de Usuarios')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 32, 33 and 35 all concern the session: the close action, the bare noun,
                    // and the message text for the case where no session is open.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (32, 'en', 'Close Session')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (32, 'es', 'Cerrar Sesión')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The bare noun 'Session' / 'Sesión' stands on its own row, separate from the
                    // longer session texts next to it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (33, 'en', 'Session')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (33, 'es', 'Sesión')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Role' labels a field whose possible values are worded by Ids 37 to 39.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (34, 'en', 'Role')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (34, 'es', 'Rol')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // A status message rather than a label. It is stored in the same table and
                    // numbering as the labels, with nothing to tell them apart.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (35, 'en', 'No open session')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (35, 'es', 'No hay sesión abierta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Short message about missing permissions. The Spanish is just as short, 'Sin
                    // permisos', so the two rows have similar length.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (36, 'en', 'Without permissions')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (36, 'es', 'Sin permisos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 37, 38 and 39 hold three role names: superuser, administrator and
                    // standard user.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (37, 'en', 'Superuser')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (37, 'es', 'Superusuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Administrator' alone. Id 108 ('Administrator user' / 'Usuario
                    // administrador') is a separate, longer form of the same idea.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (38, 'en', 'Administrator')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (38, 'es', 'Administrador')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Third role name. The Spanish 'Usuario estándar' has an accented letter that
                    // is simply part of the literal text.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (39, 'en', 'Standard user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (39, 'es', 'Usuario estándar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 40 and 41 are the load and save verbs. The Spanish 'Grabar' for save is
                    // the word the Id 211 message quotes.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (40, 'en', 'Load')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (40, 'es', 'Cargar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The Id 211 message names the save button by this word in both languages
                    // ('Save' / 'Grabar'), so a change here needs a matching change there.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (41, 'en', 'Save')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (41, 'es', 'Grabar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plain 'Help'. Id 76 holds the help title composed with the application name.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (42, 'en', 'Help')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (42, 'es', 'Ayuda')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Annual variant of Id 24. It is kept as its own row rather than being put
                    // together from 'Annual' plus Id 24.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (43, 'en', 'Annual Work Calendar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (43, 'es', 'Calendario Laboral Anual')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 44 to 47 are four numbered workable day types. Ids 59 to 62 and Ids 63
                    // to 66 reuse the numbers 1 to 4 for related labels, so the digit links the
                    // three groups.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (44, 'en', 'Workable Type 1')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (44, 'es', 'Laborable Tipo 1')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Second workable type. It follows Id 44 with only the digit changed, in both
                    // languages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (45, 'en', 'Workable Type 2')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (45, 'es', 'Laborable Tipo 2')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Third workable type, same pattern as Ids 44 and 45.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (46, 'en', 'Workable Type 3')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (46, 'es', 'Laborable Tipo 3')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Fourth and last numbered workable type. Ids 48 to 50 that follow are the
                    // non-workable day kinds.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (47, 'en', 'Workable Type 4')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (47, 'es', 'Laborable Tipo 4')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 48 to 50 name the non-workable day kinds next to the four workable
                    // types. English 'Holiday' pairs with Spanish 'Vacaciones', while Id 49
                    // 'Festive' pairs with 'Festivo'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (48, 'en', 'Holiday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (48, 'es', 'Vacaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Festive day kind. Its Spanish text is close to the English one, unlike Id
                    // 48.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (49, 'en', 'Festive')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (49, 'es', 'Festivo')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Third non-workable kind. The English 'Not Workable' becomes 'No Laboral'
                    // rather than a form built on 'Laborable'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (50, 'en', 'Not Workable')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (50, 'es', 'No Laboral')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 51 to 57 run Monday to Sunday in order. A day counted from Monday maps
                    // to Id 51 plus that count; for example Wednesday, two days after Monday, is
                    // Id 53.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (51, 'en', 'Monday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (51, 'es', 'Lunes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (52, 'en', 'Tuesday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (52, 'es', 'Martes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Wednesday, Id 51 plus 2. The Spanish 'Miércoles' keeps its accent as part of
                    // the literal.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (53, 'en', 'Wednesday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (53, 'es', 'Miércoles')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (54, 'en', 'Thursday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (54, 'es', 'Jueves')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (55, 'en', 'Friday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (55, 'es', 'Viernes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Saturday, Id 51 plus 5. Sunday follows at Id 57, which closes the weekday
                    // run.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (56, 'en', 'Saturday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (56, 'es', 'Sábado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Sunday, Id 51 plus 6, the last weekday name. Ids 58 onward return to
                    // calendar labels.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (57, 'en', 'Sunday')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (57, 'es', 'Domingo')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Heading for the weekday choices. Its Spanish version is noticeably longer
                    // than the English, which matters only where space is fixed.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (58, 'en', 'Working days of the week')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (58, 'es', 'Días de la semana que son laborables')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 59 to 62 label workable 1 to 4 without the word 'Type'. Ids 44 to 47
                    // hold the versions that include it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (59, 'en', 'Workable 1')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (59, 'es', 'Laborable 1')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Second in the 59 to 62 run. It matches Id 45 except that 'Type' is missing.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (60, 'en', 'Workable 2')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (60, 'es', 'Laborable 2')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Third in the 59 to 62 run.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (61, 'en', 'Workable 3')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (61, 'es', 'Laborable 3')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Fourth in the 59 to 62 run. It is followed by the hour labels for the same
                    // four numbers.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (62, 'en', 'Workable 4')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (62, 'es', 'Laborable 4')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 63 to 66 label the daily hour amount for workable 1 to 4. The unit is
                    // written into the text itself as '(hours)' / '(horas)'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (63, 'en', 'Labor Day 1 (hours)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (63, 'es', 'Jornada Laborable 1 (horas)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Hours label for workable 2, same pattern as Id 63.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (64, 'en', 'Labor Day 2 (hours)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (64, 'es', 'Jornada Laborable 2 (horas)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Hours label for workable 3.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (65, 'en', 'Labor Day 3 (hours)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (65, 'es', 'Jornada Laborable 3 (horas)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Hours label for workable 4, the last of the numbered calendar labels.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (66, 'en', 'Labor Day 4 (hours)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (66, 'es', 'Jornada Laborable 4 (horas)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Long confirmation message. The Spanish opens with '¿' and closes with '?',
                    // and both marks are plain content of the SQL literal.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (67, 'en', 'Changes have been made, if you exit these changes will be lost. Are you sure to exit?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (67, 'es', 'Se han realizado cambios, si sale se perderán dichos cambios. ¿Está seguro de querer salir?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                catch { }
                    // Success message after the calendar is saved. The calendar's own labels are
                    // spread over Ids 43 to 66.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (68, 'en', 'It has successfully saved the calendar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (68, 'es', 'Se ha grabado con éxito el calendario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                catch { }
                    // Plain 'Configuration'. Id 70 adds the product name to the same word.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (69, 'en', 'Configuration')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (69, 'es', 'Configuración')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Id 69 with the product name written literally into both rows.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (70, 'en', 'Duty Configuration')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (70, 'es', 'Configuración Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 71 and 75 label the two report logo positions, left and centre. Id 74
                    // holds the message for a missing image file.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (71, 'en', 'Report logo left side')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (71, 'es', 'Logotipo izquierda informes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message that blocks leaving with pending changes. Id 67 is the variant that
                    // asks whether to leave anyway.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (72, 'en', 'You need to save or cancel the pending changes before exit')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (72, 'es', 'Es necesario grabar o cancelar los datos pendientes antes de salir')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Cancel' / 'Cancelar'. It sits after Id 72, whose text mentions cancelling
                    // pending changes.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (73, 'en', 'Cancel')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (73, 'es', 'Cancelar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for a missing image file. It sits between the two logo labels of Ids
                    // 71 and 75.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (74, 'en', 'The image file does not exists')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (74, 'es', 'El fichero de imagen no existe')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Centre logo label, the counterpart of Id 71.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (75, 'en', 'Report logo center zone')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (75, 'es', 'Logotipo central informes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The only text built at run time: gtypDatosAplicacion.gstrNombre is joined
                    // into the literal for both languages, so the stored title follows whatever
                    // that field holds when this method runs. With a name of Abc, the rows read
                    // 'Help of Abc' and 'Ayuda de Abc'. If the field is null, C# concatenation
                    // treats it as empty and the text ends in a space.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (76, 'en', 'Help of " + gtypDatosAplicacion.gstrNombre + "')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (76, 'es', 'Ayuda de " + gtypDatosAplicacion.gstrNombre + "')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Release date label. Only the label is stored here; the date itself is not
                    // part of this table.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (77, 'en', 'Release date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (77, 'es', 'Fecha de lanzamiento')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Version' is also stored as Id 120 with the same text in both languages. The
                    // two rows are identical in content but keep separate Ids.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (78, 'en', 'Version')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (78, 'es', 'Versión')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'eMail' pairs with the Spanish 'Correo electrónico'. The English
                    // spelling is stored exactly as written.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (79, 'en', 'eMail')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (79, 'es', 'Correo electrónico')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // A credit line. Both language rows carry the same name after the colon, so
                    // only the leading phrase differs between them.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (80, 'en', 'Analysis and Development: Jordan Sample')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (80, 'es', 'Análisis y desarrollo: Jordan Sample')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Descriptive subtitle. Like the other about texts around it, it is plain data
                    // with no run-time parts.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (81, 'en', 'Job Task Manager for Application Developers')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (81, 'es', 'Gestor de Tareas para Desarrolladores de Aplicaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Licence line. The parentheses and their contents are ordinary characters
                    // inside the literal.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (82, 'en', 'Freeware license (free use and free distribution)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (82, 'es', 'Licencia FreeWare (libre uso y libre distribución)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The bare verb 'Change'. Id 145 is the longer 'Status Change' and Id 25
                    // 'Change Password'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (83, 'en', 'Change')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (83, 'es', 'Cambiar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 84 to 90 cover changing a password: three labels, an admin password
                    // label, and three result messages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (84, 'en', 'Current password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (84, 'es', 'Clave actual')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // New password label, second of the three field labels.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (85, 'en', 'New password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (85, 'es', 'Nueva clave')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Repeat password label. The Spanish here uses 'contraseña' while Ids 84 and
                    // 85 use 'clave'; each row keeps its own word.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (86, 'en', 'Repeat password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (86, 'es', 'Repetir contraseña')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Admin password label. It is separate from the three labels above it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (87, 'en', 'Admin password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (87, 'es', 'Clave admin')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Failure message for a wrong current password, the first of the three
                    // outcomes.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (88, 'en', 'The current password is incorrect')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (88, 'es', 'La clave actual no es correcta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Mismatch message for new and repeated passwords.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (89, 'en', 'The passwords introduced does not match')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (89, 'es', 'Las claves introducidas no coinciden')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Success message that closes the password group.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (90, 'en', 'The password has been modified successfully')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (90, 'es', 'La clave ha sido modificada con éxito')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Execute' / 'Ejecutar'. Id 281 'Run' stores the same Spanish word, so the
                    // Spanish screens read alike for both Ids.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (91, 'en', 'Execute')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (91, 'es', 'Ejecutar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // A label ending in a colon. The backup date is not part of the stored text,
                    // and nothing else is added to it in this table.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (92, 'en', 'Last executed back-up:')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (92, 'es', 'Última copia de seguridad:')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before a backup. It warns that the previous copy is
                    // overwritten, and Id 94 reports success.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (93, 'en', 'Are you sure to execute back-up?. The last back-up will be overwritten.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (93, 'es', '¿Está seguro de realizar la Copia?. Se sobreescribirá la última copia.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Backup success message. The English ends with a full stop and the Spanish
                    // does not; each literal is stored as written.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (94, 'en', 'Back-up executed successfully.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (94, 'es', 'Copia ejecutada con éxito')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Spanish 'Ninguna' is the feminine form. Id 310 stores 'None' / 'Ninguno', so
                    // the two are kept as separate rows.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (95, 'en', 'Nothing')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (95, 'es', 'Ninguna')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Short restore verb. Id 27 holds the fuller action name.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (96, 'en', 'Restore')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (96, 'es', 'Restaurar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Restore confirmation. It warns that the action cannot be undone and
                    // overwrites the database.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (97, 'en', 'Are you sure to restore last backup?. The process can not be undone and will overwrite the current Duty database.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (97, 'es', '¿Está seguro de restaurar la copia?. El proceso no se puede deshacer y se sobreescribirá la Base de Datos actual de Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Restore success message, closing the restore group of Ids 27, 96 and 97.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (98, 'en', 'Backup successfully restored.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (98, 'es', 'Copia de seguridad restaurada con éxito.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Compaction question, paired with the Id 100 result and the Id 28 action
                    // name.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (99, 'en', 'Do you want to compact the database?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (99, 'es', '¿Desea compactar la base de datos?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Compaction completion message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (100, 'en', 'Compacting the database has successfully completed.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (100, 'es', 'Ha finalizado con éxito la compactación de la base de datos.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for reports already generated, used alongside the removal texts of Ids
                    // 29, 102 and 103.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (101, 'en', 'Reports created')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (101, 'es', 'Informes creados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Removal confirmation for every generated report. It states in both languages
                    // that it cannot be undone.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (102, 'en', 'Are you sure to delete all generated reports?. This process can not be undone.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (102, 'es', '¿Está seguro de borrar todos los Informes generados? Este proceso no se puede deshacer.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Completion message for report removal.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (103, 'en', 'Reports have been removed.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (103, 'es', 'Los informes han sido eliminados.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 104 to 112 form the user entry screen: title, add action, ID, name,
                    // admin flag, surname, duplicate message, delete confirmation and password.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (104, 'en', 'New User')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (104, 'es', 'Nuevo Usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The verb 'Add' / 'Añadir', the ñ being part of the literal.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (105, 'en', 'Add')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (105, 'es', 'Añadir')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // User ID label. Id 110 is the message for a user name that already exists.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (106, 'en', 'User ID')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (106, 'es', 'ID Usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plain 'Name'. Surname is separate at Id 109, so the two fields have their
                    // own texts.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (107, 'en', 'Name')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (107, 'es', 'Nombre')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Longer role phrase. Id 38 holds the single word 'Administrator'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (108, 'en', 'Administrator user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (108, 'es', 'Usuario administrador')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Surname label, plural 'Apellidos' in Spanish.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (109, 'en', 'Surname')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (109, 'es', 'Apellidos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Duplicate user message. Its text refers to the database, not to the screen.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (110, 'en', 'The username chosen already exists in database')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (110, 'es', 'El nombre de usuario elegido ya existe en la base de datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Long confirmation for deleting a user. It states that every piece of data
                    // tied to the user goes with it and that the step cannot be undone.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (111, 'en', 'This process involves removing all data associated with selected user. This process can not be undone. Are you sure to delete selected user?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (111, 'es', 'Este proceso conlleva eliminar la totalidad de datos asociados al Usuario seleccionado. Este proceso no se puede deshacer. ¿Confirma el Borrado del Usuario Seleccionado?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Password' with Spanish 'Clave'. Id 5 holds the same English word with
                    // 'Contraseña'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (112, 'en', 'Password')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (112, 'es', 'Clave')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Management title for applications. Ids 114 to 134 hold its filter labels,
                    // fields and messages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (113, 'en', 'Applications Management')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (113, 'es', 'Gestión de Aplicaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 114, 117 and 118 cover the filter state and the two filter actions.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (114, 'en', 'Applied Filter')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (114, 'es', 'Filtro Aplicado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Application ID label. Ids 131, 132 and 134 are the messages about this
                    // field.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (115, 'en', 'Application ID')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (115, 'es', 'ID Aplicación')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plain 'Description'. Several later Ids add a qualifier to it (Ids 154, 229,
                    // 231, 340).
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (116, 'en', 'Description')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (116, 'es', 'Descripción')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Apply action for the filter named by Id 114.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (117, 'en', 'Apply Filter')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (117, 'es', 'Aplicar Filtro')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Remove action for the same filter.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (118, 'en', 'Remove Filter')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (118, 'es', 'Eliminar Filtro')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Heading for creating and changing data. The Spanish wording 'Alta y
                    // Modificación' differs in structure from the English.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (119, 'en', 'Create and modify data')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (119, 'es', 'Alta y Modificación de Datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Identical to Id 78 in both languages. Both rows are inserted and each keeps
                    // its own Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (120, 'en', 'Version')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (120, 'es', 'Versión')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Project Server label. It stands alone among the nearby configuration texts.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (121, 'en', 'Project Server')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (121, 'es', 'Servidor de Proyectos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'Language' with Spanish 'Lenguaje'. Id 295 stores the same English
                    // with 'Idioma', so a Spanish screen shows a different word depending on the
                    // Id used.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (122, 'en', 'Language')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (122, 'es', 'Lenguaje')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 123 to 126 label four database settings: environment, server, system and
                    // data.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (123, 'en', 'DB Environment')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (123, 'es', 'Entorno BD')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Database server label, second of the four settings.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (124, 'en', 'DB Server')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (124, 'es', 'Servidor BD')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Database system label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (125, 'en', 'DB System')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (125, 'es', 'Sistema BD')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Data label. Its Spanish reorders the words as 'BD Datos'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (126, 'en', 'DB Data')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (126, 'es', 'BD Datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 127 to 129 are the new, modify and remove actions.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (127, 'en', 'New')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (127, 'es', 'Nuevo')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Modify action, between 'New' and 'Remove'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (128, 'en', 'Modify')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (128, 'es', 'Modificar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Remove action, with Spanish 'Eliminar'. Id 2 stores English 'Remove' with
                    // 'Borrar'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (129, 'en', 'Remove')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (129, 'es', 'Eliminar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before deleting an application.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (130, 'en', 'Are you sure deleting selected application?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (130, 'es', '¿Confirma el borrado de la aplicación seleccionada?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 131 to 134 are the application validation messages: missing ID, ID '0',
                    // missing description and duplicate ID.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (131, 'en', 'The application ID is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (131, 'es', 'El ID de aplicación es obligatorio')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Inside an SQL literal, two single quotes stand for one, so the stored text
                    // reads ID '0' can not be used. Id 174 stores the same text in both languages
                    // under its own Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (132, 'en', 'ID ''0'' can not be used')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (132, 'es', 'El Id ''0'' no se puede utilizar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Missing description message, third of the application checks.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (133, 'en', 'The application description is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (133, 'es', 'La descripción de aplicación es obligatoria')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Duplicate application ID message, the last of the application checks.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (134, 'en', 'The application identifier already exists in the database')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (134, 'es', 'El identificador de aplicación ya existe en la base de datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Management title for tasks. The task fields and messages follow from Id 136
                    // to Id 166.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (135, 'en', 'Task Manager')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (135, 'es', 'Gestor de Tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Task ID label. Id 156 is the missing-value message and Id 157 the duplicate
                    // message for this field.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (136, 'en', 'Task ID')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (136, 'es', 'ID Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Register date label. Id 155 is its required-field message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (137, 'en', 'Register date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (137, 'es', 'Fecha de Alta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Singular 'Application'. Id 152 is the message for not choosing one.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (138, 'en', 'Application')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (138, 'es', 'Aplicación')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Title label. Id 153 is its required-field message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (139, 'en', 'Title')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (139, 'es', 'Título')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Abbreviated programming hours label. The abbreviation sits at the end in
                    // English and at the start in Spanish.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (140, 'en', 'Prog. Hours')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (140, 'es', 'Horas Prog.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Analysis hours label, the companion of Id 140.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (141, 'en', 'Analysis Hours')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (141, 'es', 'Horas Análisis')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Total consumed label. It sits next to the two hour labels above it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (142, 'en', 'Total Consumed')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (142, 'es', 'Total Consumido')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 143 to 148 label the task status: heading, current status, change, date,
                    // observation and plain status.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (143, 'en', 'Task Status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (143, 'es', 'Estado de la Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Current status label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (144, 'en', 'Current Status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (144, 'es', 'Estado Actual')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Status change action.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (145, 'en', 'Status Change')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (145, 'es', 'Cambiar Estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Status date label. Ids 164, 166 and 318 are the messages about it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (146, 'en', 'Status Date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (146, 'es', 'Fecha Estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Observation label, plural in Spanish. Id 165 is its required message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (147, 'en', 'Observation')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (147, 'es', 'Observaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Bare 'Status' / 'Estado'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (148, 'en', 'Status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (148, 'es', 'Estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Both languages store the same 'Desc.' text, yet both rows are inserted, so a
                    // request in either language finds a row.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (149, 'en', 'Desc.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (149, 'es', 'Desc.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plain 'Date'. Several other Ids (Ids 137, 146, 222, 223, 339) add a
                    // qualifier to it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (150, 'en', 'Date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (150, 'es', 'Fecha')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for the case with no applications, in which no task can be
                    // registered.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (151, 'en', 'Unable to register tasks, no applications in database.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (151, 'es', 'No se pueden dar de alta tareas, no hay aplicaciones en la base de datos.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required application selection message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (152, 'en', 'It is mandatory to select an application')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (152, 'es', 'Es obligatorio seleccionar una aplicación')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required title message. The English word order is unusual, but it is stored
                    // as written.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (153, 'en', 'Must be provided title of the task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (153, 'es', 'Es obligatorio indicar el título de la tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required task description message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (154, 'en', 'The task description is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (154, 'es', 'La descripción de la tarea es obligatoria')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required register date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (155, 'en', 'The register date is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (155, 'es', 'Es obligatorio indicar la fecha de alta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required task ID message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (156, 'en', 'The Task ID is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (156, 'es', 'Es obligatorio indicar la Tarea ID')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Duplicate task ID message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (157, 'en', 'The task identifier already exists in the database')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (157, 'es', 'El identificador de tarea ya existe en la base de datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before deleting a task.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (158, 'en', 'Are you sure deleting the selected task?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (158, 'es', '¿Confirma el borrado de la tarea seleccionada?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Abbreviated task description label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (159, 'en', 'Task Desc.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (159, 'es', 'Desc. Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Doubled quotes store 'created' and 'creada' between single quote marks. The
                    // message concerns the first status, which cannot be removed.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (160, 'en', 'The ''created'' status can not be deleted')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (160, 'es', 'El estado de ''creada'' no se puede eliminar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before deleting the latest status.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (161, 'en', 'The last status will be deleted, do you confirm deletion?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (161, 'es', 'Se va a borrar el último estado, ¿confirma el borrado?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required status selection message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (162, 'en', 'The status selection is obligatory')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (162, 'es', 'Es obligatorio seleccionar el estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for choosing the status that is already active.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (163, 'en', 'The selected status matches with active status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (163, 'es', 'El estado seleccionado coincide con el estado activo')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required status date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (164, 'en', 'The status date is obligatory')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (164, 'es', 'Es obligatorio seleccionar la fecha de estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required observation message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (165, 'en', 'You must specify an observation')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (165, 'es', 'Es obligatorio especificar una observación')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The doubled quote in isn''t keeps one apostrophe in the stored text. Id 318
                    // stores the identical Spanish sentence with different English.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (166, 'en', 'The status date isn''t correct')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (166, 'es', 'La fecha de estado no es correcta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 167 to 177 belong to the fixed entries: labels, the hotkey, and their
                    // messages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (167, 'en', 'Entries')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (167, 'es', 'Entradas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Entry ID label. Id 175 is the duplicate message for it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (168, 'en', 'Entry ID')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (168, 'es', 'ID Entrada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Entry text label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (169, 'en', 'Entry Text')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (169, 'es', 'Texto Entrada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Hotkey' / 'Tecla Rápida'. Ids 176 and 332 are the messages about assigning
                    // it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (170, 'en', 'Hotkey')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (170, 'es', 'Tecla Rápida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before deleting an entry.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (171, 'en', 'Are you sure deleting the selected entry?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (171, 'es', '¿Confirma el borrado de la entrada seleccionada?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The field name is quoted with doubled quote marks, which store a single
                    // quote on each side.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (172, 'en', 'You need to fill the ''ID Entry'' field')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (172, 'es', 'Es necesario rellenar el campo ''ID Entrada''')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Same quoting as Id 172, this time naming the entry text field.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (173, 'en', 'You need to fill the ''Entry Text'' field')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (173, 'es', 'Es necesario rellenar el campo ''Texto Entrada''')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Same text as Id 132 in both languages. It is kept as a separate row so that
                    // each screen has its own Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (174, 'en', 'ID ''0'' can not be used')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (174, 'es', 'El Id ''0'' no se puede utilizar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Duplicate entry ID message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (175, 'en', 'ID entry already exists on database')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (175, 'es', 'El identificador de entrada ya existe en la base de batos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for a fixed entry with no key assigned. Id 332 covers a key that is
                    // already taken.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (176, 'en', 'You must assign a key to fixed entry')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (176, 'es', 'Es necesario asignar una tecla a la entrada fija')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The English is the short 'Del.' while the Spanish is the full word 'Borrar',
                    // the same Spanish as Id 2.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (177, 'en', 'Del.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (177, 'es', 'Borrar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 178 to 183 cover presence and the working day: presence, open day, day
                    // notes, close task, selected day, presence control.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (178, 'en', 'Presence')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (178, 'es', 'Presencia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Open day action.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (179, 'en', 'Open Day')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (179, 'es', 'Abrir Día')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Day notes label. Ids 199 to 204 handle the note types and their save rules.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (180, 'en', 'Day Notes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (180, 'es', 'Apuntes del Día')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Close Task' / 'Cerrar Tarea'. Id 325 stores the same English with a
                    // different Spanish text.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (181, 'en', 'Close Task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (181, 'es', 'Cerrar Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Selected day label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (182, 'en', 'Selected Day')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (182, 'es', 'Día Seleccionado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Presence control title. Ids 301 and 302 are messages about its data.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (183, 'en', 'Presence Control')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (183, 'es', 'Control de Presencia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (184, 'en', 'Information')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (184, 'es', 'Información')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'New Task' with Spanish 'Crear Tarea' ('Create Task'); the pair is
                    // matched by purpose.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (185, 'en', 'New Task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (185, 'es', 'Crear Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Type of note label. Ids 201 to 204 hold the four note types.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (186, 'en', 'Type of note')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (186, 'es', 'Tipo de apunte')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Singular 'Task'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (187, 'en', 'Task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (187, 'es', 'Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Imputed time label. Id 288 holds the real-time variant.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (188, 'en', 'Imputed time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (188, 'es', 'Tiempo imputado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'Time' pairs with Spanish 'Hora' (hour of day), not 'Tiempo'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (189, 'en', 'Time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (189, 'es', 'Hora')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Here 'Journal' becomes 'Jornada', unlike Id 19, where it becomes 'Diario'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (190, 'en', 'Journal')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (190, 'es', 'Jornada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Capitalised 'Hours'. Id 294 stores the lower-case form.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (191, 'en', 'Hours')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (191, 'es', 'Horas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 192 to 198 are time summary labels: presence, justified, task, two
                    // unproductive kinds, estimated exit and balance.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (192, 'en', 'Real-time presence')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (192, 'es', 'Tiempo real de presencia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Total justified time label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (193, 'en', 'Total justified time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (193, 'es', 'Tiempo total justificado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Time spent on tasks label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (194, 'en', 'Spent time in tasks')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (194, 'es', 'Tiempo dedicado a tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // General unproductive time label. Id 203 is the matching note type.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (195, 'en', 'General unproductivity time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (195, 'es', 'Tiempo improductividad general')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Task unproductive time label. Id 204 is the matching note type.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (196, 'en', 'Tasks unproductivity time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (196, 'es', 'Tiempo improductividad tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Estimated exit time label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (197, 'en', 'Exit estimated time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (197, 'es', 'Hora estimada de salida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for the time still needed to complete the day.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (198, 'en', 'Balance of time to accomplish journey')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (198, 'es', 'Saldo de tiempo para cumplir la jornada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Save rule for notes in general: a type must be chosen and the note filled
                    // in.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (199, 'en', 'To save it is necessary to choose type of note and fill it')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (199, 'es', 'Para grabar es necesario elegir el tipo de apunte y rellenarlo')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Save rule for task notes, which also need a task chosen.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (200, 'en', 'To save it is necessary to choose the task and complete note')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (200, 'es', 'Para grabar es necesario elegir la tarea y rellenar el apunte')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 201 to 204 are the four note types: general, task, general unproductive
                    // and task unproductive.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (201, 'en', 'General Note')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (201, 'es', 'Apunte General')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Task note type.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (202, 'en', 'Task Note')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (202, 'es', 'Apunte Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // General unproductive note type.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (203, 'en', 'General Unproductivity')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (203, 'es', 'Improductividad General')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Task unproductive note type, the last of the four.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (204, 'en', 'Task Unproductivity')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (204, 'es', 'Improductividad Tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 205 and 206 are the two signing kinds, entrance and exit.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (205, 'en', 'Entrance')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (205, 'es', 'Entrada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'Exit' with Spanish 'Salida'. Id 3 has the same English with
                    // 'Salir'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (206, 'en', 'Exit')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (206, 'es', 'Salida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Invalid time message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (207, 'en', 'The time entered is not valid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (207, 'es', 'La hora introducida no es válida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for the case with no signing to remove.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (208, 'en', 'There is no signing to remove')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (208, 'es', 'No existe fichaje alguno para eliminar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Type of signing label. Id 213 is its required message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (209, 'en', 'Type of signing')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (209, 'es', 'Tipo de fichaje')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before deleting the last record entered.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (210, 'en', 'It will delete last record entered, do you confirm deletion?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (210, 'es', 'Se va a borrar el último registro introducido, ¿confirma el borrado?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The quoted button name matches Id 41: 'Save' in English and 'Grabar' in
                    // Spanish, with doubled quotes storing single quote marks.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (211, 'en', 'To remove a general note you have to clean text box and then click on ''Save'' button.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (211, 'es', 'Para eliminar un apunte general se tiene que limpiar la caja de texto y después pulsar en el botón ''Grabar''.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The quoted window name matches Id 10 in both languages, so the two rows
                    // should be changed together.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (212, 'en', 'Do you want to remove the selected information in ''Input Data'' window?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (212, 'es', '¿Desea eliminar la información seleccionada en la ventana de ''Introducir Datos''?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required signing type message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (213, 'en', 'The type of signing is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (213, 'es', 'Es obligatorio seleccionar el tipo de fichaje')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required signing time message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (214, 'en', 'The signing time is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (214, 'es', 'Es obligatorio introducir la hora de fichaje')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required signing description message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (215, 'en', 'The signing description is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (215, 'es', 'Es obligatorio introducir la descripción de fichaje')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message stating that a signing time cannot be earlier than the last signing.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (216, 'en', 'The introduced time may not be before last signing')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (216, 'es', 'La hora introducida no puede ser anterior al último fichaje')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for tasks linked to the day.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (217, 'en', 'Day associated tasks')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (217, 'es', 'Tareas asociadas al día')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Dedicated time label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (218, 'en', 'Dedicated Time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (218, 'es', 'Tiempo Dedicado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for a task's unproductive time.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (219, 'en', 'Unproductive of task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (219, 'es', 'Improductividad de la tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Resource management title. Ids 221 to 236 hold its labels and messages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (220, 'en', 'Resources Management')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (220, 'es', 'Gestión de Recursos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Resource type label. English plural, Spanish singular, each stored as
                    // written.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (221, 'en', 'Type of Resources')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (221, 'es', 'Tipo de Recurso')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 222 and 223 are the initial and final dates. Ids 233 to 235 check them.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (222, 'en', 'Initial Date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (222, 'es', 'Fecha Inicial')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Final date label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (223, 'en', 'Final Date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (223, 'es', 'Fecha Final')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Abbreviated short description label. Id 229 holds the full form.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (224, 'en', 'Short Desc.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (224, 'es', 'Desc. Breve')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The '%' sits inside an INSERT literal, so it is stored as a plain character.
                    // It acts as a wildcard only in a LIKE comparison, not here. The doubled
                    // quotes around it store single quotes.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (225, 'en', 'In the descriptions you can use the ''%'' symbol as a wildcard')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (225, 'es', 'En las descripciones se puede utilizar el símbolo ''%'' como símbolo comodín')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 226 to 228 name three resource kinds. Id 259 lists them with the letters
                    // F, H and I.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (226, 'en', 'Errors and Solutions (FAQ)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (226, 'es', 'Errores y Soluciones (FAQ)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // How-To resource kind.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (227, 'en', 'How it is done (How-To)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (227, 'es', 'Cómo se hace (How-To)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // ID Information label. The Spanish reorders it as 'Información ID'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (228, 'en', 'ID Information')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (228, 'es', 'Información ID')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Full short description label, the long form of Id 224.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (229, 'en', 'Short Description')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (229, 'es', 'Descripción Breve')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required short description message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (230, 'en', 'Short description is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (230, 'es', 'La descripción breve es obligatoria')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required resource description message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (231, 'en', 'The resource description is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (231, 'es', 'La descripción del recurso es obligatoria')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before deleting a resource.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (232, 'en', 'Are you sure deleting the selected resource?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (232, 'es', '¿Confirma el borrado del Recurso seleccionado?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Invalid initial date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (233, 'en', 'The initial date entered is not valid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (233, 'es', 'La fecha inicial introducida no es válida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Invalid final date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (234, 'en', 'The final date entered is not valid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (234, 'es', 'La fecha final introducida no es válida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for an initial date later than the final date. Id 306 states the
                    // same rule from the final date's side.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (235, 'en', 'The initial date may not exceed the final date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (235, 'es', 'La fecha inicial no puede ser mayor a la fecha final')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Short resource description label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (236, 'en', 'Resource Desc.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (236, 'es', 'Desc. recurso')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 237 to 242 cover search: the action, report, conditions, include,
                    // results and a 'containing' filter.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (237, 'en', 'Search')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (237, 'es', 'Buscar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Singular 'Report'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (238, 'en', 'Report')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (238, 'es', 'Informe')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Search conditions heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (239, 'en', 'Search Conditions')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (239, 'es', 'Condiciones de Búsqueda')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Include' label. Ids 260 and 263 are messages about what it checks.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (240, 'en', 'Include')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (240, 'es', 'Incluir')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Search results heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (241, 'en', 'Search Results')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (241, 'es', 'Resultado de la Búsqueda')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Containing' filter label. Spanish uses a clause, 'Que contenga'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (242, 'en', 'Containing')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (242, 'es', 'Que contenga')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 243 to 245 are detail headings: general, tasks and unproductive.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (243, 'en', 'General Detail')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (243, 'es', 'Detalle General')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plural tasks detail. Id 23 holds the singular.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (244, 'en', 'Tasks Detail')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (244, 'es', 'Detalle Tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Unproductive heading. English 'Unproductive' pairs with the Spanish noun
                    // 'Improductividad'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (245, 'en', 'Unproductive')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (245, 'es', 'Improductividad')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // User data heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (246, 'en', 'User Data')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (246, 'es', 'Datos del Usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 247 and 248 are report titles.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (247, 'en', 'Duty Report')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (247, 'es', 'Informe Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Daily report title.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (248, 'en', 'Daily Report')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (248, 'es', 'Informe Diario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 249 and 250 are range ends, From and To.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (249, 'en', 'From')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (249, 'es', 'Desde')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Range end, To.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (250, 'en', 'To')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (250, 'es', 'Hasta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Keywords label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (251, 'en', 'Keywords')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (251, 'es', 'Palabras Clave')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Imputed to tasks label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (252, 'en', 'Imputed to tasks')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (252, 'es', 'Imputado a tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'General' is the same in both languages, and both rows are still inserted so
                    // each language finds its own row.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (253, 'en', 'General')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (253, 'es', 'General')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Balance of presence against the day's length.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (254, 'en', 'Presence and duration time balance')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (254, 'es', 'Saldo presencia y duración jornada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Execution label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (255, 'en', 'Execution')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (255, 'es', 'Ejecución')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Consumed time label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (256, 'en', 'Consumed Time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (256, 'es', 'Tiempo Consumido')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 257 and 258 are fragments with no date or time of their own. Any date or
                    // time shown with them has to come from elsewhere.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (257, 'en', 'Report generated on')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (257, 'es', 'Informe generado el')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Lower-case 'at' / 'a las', the second fragment.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (258, 'en', 'at')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (258, 'es', 'a las')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The '//' sequences are inside the string literal, so C# reads them as text,
                    // not as a comment, and they are stored as part of this legend. I, F and H
                    // line up with the words of Ids 184, 226 and 227.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (259, 'en', 'I -> Information // F -> Errors and Solutions (FAQ) // H -> How it is done (How-To)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (259, 'es', 'I -> Información // F -> Errores y Soluciones (FAQ) // H -> Cómo se hace (HowTo)')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message requiring at least one resource type in a search.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (260, 'en', 'You must include at least one type of resource in search')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (260, 'es', 'Es necesario incluir al menos un tipo de recurso en la búsqueda')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plain 'Type'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (261, 'en', 'Type')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (261, 'es', 'Tipo')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Status history heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (262, 'en', 'Historical Status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (262, 'es', 'Histórico de Estados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The doubled quotes name the 'Include' option of Id 240 in each language.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (263, 'en', 'You must check some element of the ''Include'' options')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (263, 'es', 'Es necesario marcar algún elemento de las opciones en ''Incluir''')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for the case with no task selected in the grid.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (264, 'en', 'You have not selected any task on grid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (264, 'es', 'No se ha seleccionado ninguna tarea en el grid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message forbidding the same status twice in one day.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (265, 'en', 'You can not repeat the same state within a same day')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (265, 'es', 'No se puede repetir el estado dentro de un mismo día')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (266, 'en', 'All')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (266, 'es', 'Todos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 267 and 268 restrict deleting and changing resources to the user who
                    // created them. Ids 312 and 313 state the same rule for data in general.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (267, 'en', 'You can not delete a resource created by another user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (267, 'es', 'No se puede eliminar un recursos creado por otro usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Modify variant of Id 267.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (268, 'en', 'You can not modify a resource created by another user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (268, 'es', 'No se puede modificar un recursos creado por otro usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for the positive or negative presence balance.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (269, 'en', 'Positive/negative presence in job balance')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (269, 'es', 'Saldo positivo/negativo de presencia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Total unproductive label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (270, 'en', 'Unproductive Total')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (270, 'es', 'Total Improductividad')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for rating the day. Ids 289 to 293 hold the rating statistics.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (271, 'en', 'Rating Journey')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (271, 'es', 'Calificación Jornada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 272 to 277 concern updates: offer, success, startup option, title, no
                    // connection and nothing to download.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (272, 'en', 'There is a new version of Duty to download, would you update now Duty?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (272, 'es', 'Hay una nueva versión de Duty para descargar, ¿desea actualizar ahora la aplicación?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Update success message. It says the program restarts after the user
                    // confirms.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (273, 'en', 'The application is successfully updated and will be restarted when you press OK')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (273, 'es', 'La aplicación se ha actualizado correctamente y se reiniciará al pulsar en aceptar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Startup update option label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (274, 'en', 'Automatic updates at Duty startup')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (274, 'es', 'Actualizaciones automáticas al arrancar Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Update title.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (275, 'en', 'Duty Update')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (275, 'es', 'Actualizar Duty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for missing Internet access during an update.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (276, 'en', 'Duty can not access to Internet, and access is required to update')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (276, 'es', 'No se puede acceder a Internet, y se requiere acceso para poder actualizar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for the case with no update available.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (277, 'en', 'There is no update to download')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (277, 'es', 'No hay ninguna actualización para descargar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 278 to 293 cover data analysis: headings, run action, day and hour
                    // counts, and ratings.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (278, 'en', 'Data Analysis')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (278, 'es', 'Análisis de Datos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Analysis conditions heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (279, 'en', 'Analysis Conditions')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (279, 'es', 'Condiciones del Análisis')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Analysis result heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (280, 'en', 'Analysis Result')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (280, 'es', 'Resultado del Análisis')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Run' / 'Ejecutar'. Id 91 'Execute' has the same Spanish.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (281, 'en', 'Run')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (281, 'es', 'Ejecutar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Workable days count label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (282, 'en', 'Workable days')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (282, 'es', 'Días laborables')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Workable hours count label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (283, 'en', 'Workable hours')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (283, 'es', 'Horas laborables')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Holiday days label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (284, 'en', 'Days of holidays')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (284, 'es', 'Días de vacaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Holiday hours label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (285, 'en', 'Hours of holidays')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (285, 'es', 'Horas de vacaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Non-workable days label. The Spanish writes 'NO' in capitals, as stored.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (286, 'en', 'No workable days')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (286, 'es', 'Días NO Laborables')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Lower-case unit word 'minutes'. Id 294 is the matching 'hours'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (287, 'en', 'minutes')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (287, 'es', 'minutos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Real-time imputed label. Id 188 is the plain imputed time.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (288, 'en', 'Imputed real-time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (288, 'es', 'Tiempo real imputado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 289 to 293 label the rating statistics: heading, average, highest,
                    // lowest and count of rated days.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (289, 'en', 'Ratings')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (289, 'es', 'Calificaciones')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Average rating label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (290, 'en', 'Media rating')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (290, 'es', 'Calificación media')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Highest rating label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (291, 'en', 'Highest rating')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (291, 'es', 'Calificación más alta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Lowest rating label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (292, 'en', 'Lowest rating')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (292, 'es', 'Calificación más baja')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Count of rated workable days.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (293, 'en', 'Number of workable days rated')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (293, 'es', 'Número de días laborables calificados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Lower-case 'hours' unit. Id 191 holds the capitalised form.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (294, 'en', 'hours')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (294, 'es', 'horas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'Language' with Spanish 'Idioma'. Id 122 has the same English with
                    // 'Lenguaje'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (295, 'en', 'Language')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (295, 'es', 'Idioma')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 296 to 298 are headings: overview, community links and detected errors.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (296, 'en', 'Overview')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (296, 'es', 'Visión Global')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Community links heading.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (297, 'en', 'Community Links')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (297, 'es', 'Enlaces de la Comunidad')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Detected errors heading. Ids 299 to 311 are the kinds of problem texts that
                    // follow it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (298, 'en', 'Detected Errors')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (298, 'es', 'Errores Detectados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for a workable day with no data.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (299, 'en', 'No data have been entered for this workable day')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (299, 'es', 'No se han introducido datos para este día laborable')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Plain 'Analysis'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (300, 'en', 'Analysis')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (300, 'es', 'Análisis')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for missing presence data.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (301, 'en', 'Have not been introduced presence control data')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (301, 'es', 'No se han introducido datos de control de presencia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for a presence record with no exit time.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (302, 'en', 'Have not been introduced exit time at presence control')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (302, 'es', 'No se ha cerrado la hora de salida en el control de presencia')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 303 to 306 check a date range: all dates present, valid start, valid
                    // end, end not before start.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (303, 'en', 'All date fields are required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (303, 'es', 'Es obligatorio introducir todas las fechas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Invalid initial date message. Id 233 has a slightly different wording.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (304, 'en', 'Initial date is not valid date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (304, 'es', 'La fecha inicial no es una fecha válida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Invalid final date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (305, 'en', 'Final date is not valid date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (305, 'es', 'La fecha final no es una fecha válida')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // End-before-start message, the mirror of Id 235.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (306, 'en', 'The final date may not be earlier than the initial date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (306, 'es', 'La fecha final no puede ser anterior a la fecha inicial')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for imputed time above planned time. Id 308 is its short label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (307, 'en', 'The imputed time is higher than the task planned time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (307, 'es', 'El tiempo imputado es mayor al previsto en la tarea')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Exceeded time label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (308, 'en', 'Exceeded time')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (308, 'es', 'Tiempo excedido')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Login failure message for the user name and password.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (309, 'en', 'The user and/or password are not valid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (309, 'es', 'El Usuario y/o Contraseña no es válido')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'None' / 'Ninguno', the masculine counterpart of Id 95.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (310, 'en', 'None')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (310, 'es', 'Ninguno')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for presence shorter than the day's hours.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (311, 'en', 'The presence time in job is less than the hours of the journey')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (311, 'es', 'El tiempo de presencia es inferior a las horas de duración de la jornada')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // General rule that data created by another user cannot be deleted. Id 267 is
                    // the resource-specific form.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (312, 'en', 'You can not delete data created by another user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (312, 'es', 'No se puede eliminar datos creados por otro usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Modify form of Id 312.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (313, 'en', 'You can not modify data created by another user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (313, 'es', 'No se pueden modificar datos creados por otro usuario')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // 'Now' / 'Ahora'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (314, 'en', 'Now')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (314, 'es', 'Ahora')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Explains the utility counter that Id 316 labels.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (315, 'en', 'Whenever you have found useful a resource, click on hand to add one to utility counter')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (315, 'es', 'Cada vez que te haya resultado de utilidad un recurso, pulsa en la mano para sumar uno al contador')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Utility counter label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (316, 'en', 'Utility counter')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (316, 'es', 'Contador de utilidad')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Automatic task closing label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (317, 'en', 'Automatic tasks closing')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (317, 'es', 'Cierre Automático de Tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Same Spanish sentence as Id 166, with English 'not valid' instead of 'isn''t
                    // correct'.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (318, 'en', 'The status date is not valid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (318, 'es', 'La fecha de estado no es correcta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message forbidding a status dated before the last status.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (319, 'en', 'You can not create a status with an earlier date to the last status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (319, 'es', 'No se puede crear un estado con una fecha anterior al último estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message forbidding closing a task with a date before its last status.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (320, 'en', 'You can not close this task with this date baceause is earlier date to the last status')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (320, 'es', 'No se puede cerrar la tarea con esta fecha porque es anterior al último estado')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // The literal ends with a space inside the quotes, so the stored text keeps it
                    // and anything joined after it is separated by one space.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (321, 'en', 'Digital magazine sponsor of ')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (321, 'es', 'Revista digital patrocinadora de ')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Notice about the browser the reports are designed for. The name is part of
                    // the literal in both languages.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (322, 'en', 'Duty reports had been designed for view in Microsoft Internet Explorer navigator')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (322, 'es', 'Los informes de Duty estan diseñados para visualizar con Microsoft Internet Explorer')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 323 to 331 are statistic labels: tasks created, open and closed,
                    // resources created, imputed days, task imputations, two unproductive counts,
                    // and applications created.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (323, 'en', 'Total tasks created')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (323, 'es', 'Total tareas creadas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Open tasks label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (324, 'en', 'Open Task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (324, 'es', 'Tareas abiertas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Closed tasks label. Its English equals Id 181, but its Spanish differs, so
                    // the two rows stay separate.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (325, 'en', 'Close Task')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (325, 'es', 'Tareas cerradas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Created resources label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (326, 'en', 'Created resources')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (326, 'es', 'Recursos creados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Imputed days label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (327, 'en', 'Imputed days')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (327, 'es', 'Días imputados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Task imputations label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (328, 'en', 'Tasks imputations')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (328, 'es', 'Imputaciones en tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // General unproductive count label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (329, 'en', 'General unproductivities')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (329, 'es', 'Improductividades generales')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Task unproductive count label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (330, 'en', 'Tasks unproductivities')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (330, 'es', 'Improductividades en tareas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Created applications total label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (331, 'en', 'Total created applications')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (331, 'es', 'Total aplicaciones creadas')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message for a key already assigned to another fixed entry. Id 176 is the
                    // message for no key at all.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (332, 'en', 'The key selected is assigned to another fixed entry')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (332, 'es', 'La tecla ya está asignada a otra entrada fija')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Ids 333 to 349 cover warnings. Id 338 stores the same text as this row under
                    // another Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (333, 'en', 'Warnings')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (333, 'es', 'Avisos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Expired warnings label. Id 348 is the confirmation for emptying them.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (334, 'en', 'Expired warnings')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (334, 'es', 'Avisos caducados')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // English 'Empty' with the Spanish verb 'Vaciar'. Ids 348 and 349 use the same
                    // verb.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (335, 'en', 'Empty')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (335, 'es', 'Vaciar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Unexpired warnings label. Id 349 is its emptying confirmation.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (336, 'en', 'Unexpired warnings')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (336, 'es', 'Avisos sin caducar')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Warnings management title.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (337, 'en', 'Warnings Manager')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (337, 'es', 'Gestión de Avisos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Identical in content to Id 333 but kept under its own Id.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (338, 'en', 'Warnings')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (338, 'es', 'Avisos')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Deadline date label. Ids 343 and 344 check it.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (339, 'en', 'Deadline date')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (339, 'es', 'Fecha Límite')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Full warning description label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (340, 'en', 'Warning Description')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (340, 'es', 'Descripción del Aviso')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Short warning description label.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (341, 'en', 'Warning Desc.')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (341, 'es', 'Desc. Aviso')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Label for a warning aimed at all users. Ids 346 and 347 limit who may change
                    // such warnings.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (342, 'en', 'Warning for all users')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (342, 'es', 'Aviso para todos los usuarios')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Invalid deadline date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (343, 'en', 'The deadline date is not valid')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (343, 'es', 'La fecha límite no es correcta')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required deadline date message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (344, 'en', 'The deadline date is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (344, 'es', 'Es obligatorio introducir la fecha límite')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Required warning description message.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (345, 'en', 'The warning description is required')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (345, 'es', 'Es obligatorio introducir la descripción del aviso')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Message restricting deletion of all-user warnings to administrators.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (346, 'en', 'The warnings for all users only can be removed by administrator user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (346, 'es', 'Los avisos para todos los usuarios solo pueden ser borrados por administradores')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Modify form of Id 346.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (347, 'en', 'The warnings for all users only can be modified by administrator user')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (347, 'es', 'Los avisos para todos los usuarios solo pueden ser modificados por administradores')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before emptying expired warnings.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (348, 'en', 'Are you sure to remove expired warnings?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (348, 'es', '¿Esta seguro de vaciar los avisos caducados?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }
                    // Confirmation before emptying unexpired warnings, the last pair inserted.
                    try
                    {
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (349, 'en', 'Are you sure to remove unexpired warnings?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
sConsultaSQL = "INSERT INTO Idiomas (Id, Idioma, Texto) VALUES (349, 'es', '¿Esta seguro de vaciar los avisos sin caducar?')"; ADatosConsulta.EjecutarSQL(sConsultaSQL);
                    }
                    catch { }

                

                // Reached only when the DELETE and every block ran without escaping. Failures
                // inside the blocks were swallowed, so getting here does not show that all rows
                // went in.
                ADatosConsulta.Conexion.Close();
            }
            catch (Exception error)
            {
                // Shows the exception text with the product name and
                // gtypDatosAplicacion.gstrVersion as caption, an OK button and a warning icon. The
                // method then returns normally, so the caller gets no exception and cannot tell
                // whether the table was rebuilt.
                MessageBox.Show(error.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // Null when the clsAccesoDatos constructor itself threw. In that case there is no
                // connection to close, and the check keeps Close from running on nothing.
                if (ADatosConsulta != null)
                    ADatosConsulta.Conexion.Close();
            }
        }

        #endregion
    
    }
}
