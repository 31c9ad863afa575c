-- Schema of BD/Duty.bld, the database beside Duty.exe: a SQLite file opened by the stand-in for
-- the Jet OLE DB provider (stubs/OleDb), which hands on to SQLite via Mono.Data.Sqlite.
-- Built with: sqlite3 BD/Duty.bld < Duty.sql
--
-- Declared types are Jet's, so that the stand-in knows each column: DATETIME (stored as sortable
-- text 'yyyy-MM-dd HH:mm:ss', read back as DateTime), YESNO (-1/0), TEXT(n)/LONGTEXT, INTEGER.
-- Autonumber (COUNTER) columns are INTEGER PRIMARY KEY AUTOINCREMENT.
-- Text columns are COLLATE NOCASE and date columns COLLATE RTRIM: inside the program the
-- stand-in replaces these two collations with Jet's text comparison (any letter's case ignored)
-- and Jet's date comparison (chronological, also against 'dd/MM/yyyy' text).
--
-- Jornada, Estados, Avisos and RecursosCuenta are not here: the program creates them through the
-- stand-in at every start (ComprobacionesIniciales), and fills Estados, Idiomas and Ayuda.
-- Ayuda, Tareas and TiposJornada are in their final form, so the column changes made at start
-- fail harmlessly (ADD COLUMN) or have nothing to do (ALTER COLUMN to text).

CREATE TABLE Usuarios (IdUsuario INTEGER PRIMARY KEY AUTOINCREMENT, NomUsuario TEXT(20) COLLATE NOCASE CONSTRAINT UQ_Usuarios_Nom UNIQUE, Nombre TEXT(25) COLLATE NOCASE, Apellidos TEXT(25) COLLATE NOCASE, Contrasena TEXT(20) COLLATE NOCASE, Activo YESNO, Administrador YESNO, Superusuario YESNO);
CREATE TABLE Configuracion (Id INTEGER, IdUsuario INTEGER, Idioma TEXT(2) COLLATE NOCASE, LogoPrincipal TEXT(255) COLLATE NOCASE, LogoCentral TEXT(255) COLLATE NOCASE, ActAutomaticas YESNO, CONSTRAINT PK_Configuracion PRIMARY KEY (Id, IdUsuario));
CREATE TABLE Idiomas (Id INTEGER, Idioma TEXT(2) COLLATE NOCASE, Texto TEXT(255) COLLATE NOCASE, CONSTRAINT PK_Idiomas PRIMARY KEY (Id, Idioma));
CREATE TABLE Ayuda (IdPantalla TEXT(50) COLLATE NOCASE, Titulo TEXT(50) COLLATE NOCASE, DescAyuda LONGTEXT COLLATE NOCASE, Idioma TEXT(2) COLLATE NOCASE, CONSTRAINT Ayuda_pk PRIMARY KEY (IdPantalla, Idioma));
CREATE TABLE Aplicacion (IdAplicacion TEXT(20) COLLATE NOCASE CONSTRAINT PK_Aplicacion PRIMARY KEY, DescAplicacion TEXT(50) COLLATE NOCASE, IdUsuario INTEGER, DescVersion TEXT(30) COLLATE NOCASE, DescBBDD TEXT(30) COLLATE NOCASE, DescLenguaje TEXT(40) COLLATE NOCASE, ServidorBD TEXT(50) COLLATE NOCASE, BDDatos TEXT(30) COLLATE NOCASE, BDSistema TEXT(30) COLLATE NOCASE, ServidorProyecto TEXT(60) COLLATE NOCASE);
CREATE TABLE Tareas (IdTarea TEXT(20) COLLATE NOCASE CONSTRAINT PK_Tareas PRIMARY KEY, Titulo TEXT(200) COLLATE NOCASE, DescTarea LONGTEXT COLLATE NOCASE, IdUsuario INTEGER, IdAplicacion TEXT(20) COLLATE NOCASE, HorasAnalisis TEXT(7) COLLATE NOCASE, HorasProgramacion TEXT(7) COLLATE NOCASE);
CREATE TABLE HistTareas (IdTarea TEXT(20) COLLATE NOCASE, IdEstado INTEGER, Fecha DATETIME COLLATE RTRIM, DescApunte TEXT(255) COLLATE NOCASE, IdUsuario INTEGER, CONSTRAINT PK_HistTareas PRIMARY KEY (IdTarea, IdEstado, Fecha));
CREATE TABLE Diario (Fecha DATETIME COLLATE RTRIM, IdUsuario INTEGER, DescDiario LONGTEXT COLLATE NOCASE, Tiempo TEXT(5) COLLATE NOCASE, CONSTRAINT PK_Diario PRIMARY KEY (Fecha, IdUsuario));
CREATE TABLE Detalle (IdTarea TEXT(20) COLLATE NOCASE, Fecha DATETIME COLLATE RTRIM, IdUsuario INTEGER, DescDetalle LONGTEXT COLLATE NOCASE, Tiempo TEXT(5) COLLATE NOCASE, CONSTRAINT PK_Detalle PRIMARY KEY (IdTarea, Fecha, IdUsuario));
CREATE TABLE ImprodTarea (IdTarea TEXT(20) COLLATE NOCASE, Fecha DATETIME COLLATE RTRIM, IdUsuario INTEGER, DescImprod LONGTEXT COLLATE NOCASE, Tiempo TEXT(5) COLLATE NOCASE, CONSTRAINT PK_ImprodTarea PRIMARY KEY (IdTarea, Fecha, IdUsuario));
CREATE TABLE Improductivas (Fecha DATETIME COLLATE RTRIM, IdUsuario INTEGER, DescImproductiva LONGTEXT COLLATE NOCASE, Tiempo TEXT(5) COLLATE NOCASE, CONSTRAINT PK_Improductivas PRIMARY KEY (Fecha, IdUsuario));
CREATE TABLE Horas (Fecha DATETIME COLLATE RTRIM, IdUsuario INTEGER, Orden INTEGER, TipoFichaje TEXT(1) COLLATE NOCASE, Hora DATETIME COLLATE RTRIM, Descripcion TEXT(50) COLLATE NOCASE, CONSTRAINT PK_Horas PRIMARY KEY (Fecha, IdUsuario, Orden));
CREATE TABLE TiposJornada (IdUsuario INTEGER, TipoJornada INTEGER, Horas TEXT(5) COLLATE NOCASE, CONSTRAINT PK_TiposJornada PRIMARY KEY (IdUsuario, TipoJornada));
CREATE TABLE Calendario (IdUsuario INTEGER, DiaSemana INTEGER, Laborable YESNO, CONSTRAINT PK_Calendario PRIMARY KEY (IdUsuario, DiaSemana));
CREATE TABLE EntradasFijas (IdEntrada TEXT(20) COLLATE NOCASE, IdUsuario INTEGER, DescEntrada TEXT(200) COLLATE NOCASE, IdTecla TEXT(20) COLLATE NOCASE, CONSTRAINT PK_EntradasFijas PRIMARY KEY (IdEntrada, IdUsuario));
CREATE TABLE Teclas (IdTecla TEXT(20) COLLATE NOCASE CONSTRAINT PK_Teclas PRIMARY KEY);
CREATE TABLE Recursos (IdInformacion INTEGER PRIMARY KEY AUTOINCREMENT, IdTipoRecurso TEXT(1) COLLATE NOCASE, DescBreve TEXT(200) COLLATE NOCASE, Descripcion LONGTEXT COLLATE NOCASE, Fecha DATETIME COLLATE RTRIM, IdUsuario INTEGER);

-- The first user: 'admin' with an empty password, superuser and administrator.
INSERT INTO Usuarios (IdUsuario, NomUsuario, Nombre, Apellidos, Contrasena, Activo, Administrador, Superusuario) VALUES (1, 'admin', 'Administrador', '', '', 0, -1, -1);

-- Hot keys offered for fixed entries.
INSERT INTO Teclas (IdTecla) VALUES ('F1'), ('F2'), ('F3'), ('F4'), ('F5'), ('F6'), ('F7'), ('F8'), ('F9'), ('F10'), ('F11'), ('F12');
INSERT INTO Teclas (IdTecla) VALUES ('Alt+F1'), ('Alt+F2'), ('Alt+F3'), ('Alt+F4'), ('Alt+F5'), ('Alt+F6'), ('Alt+F7'), ('Alt+F8'), ('Alt+F9'), ('Alt+F10'), ('Alt+F11'), ('Alt+F12');
INSERT INTO Teclas (IdTecla) VALUES ('Ctrl+F1'), ('Ctrl+F2'), ('Ctrl+F3'), ('Ctrl+F4'), ('Ctrl+F5'), ('Ctrl+F6'), ('Ctrl+F7'), ('Ctrl+F8'), ('Ctrl+F9'), ('Ctrl+F10'), ('Ctrl+F11'), ('Ctrl+F12');
