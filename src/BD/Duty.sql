-- Esquema y datos iniciales de la base de datos de Duty (SQLite)
CREATE TABLE Traducciones (IdTraduccion INTEGER PRIMARY KEY, Espanol TEXT NOT NULL, Ingles TEXT NOT NULL);
CREATE TABLE Ayuda (Clave TEXT PRIMARY KEY, Espanol TEXT NOT NULL, Ingles TEXT NOT NULL);
CREATE TABLE Usuarios (IdUsuario INTEGER PRIMARY KEY AUTOINCREMENT, Usuario TEXT NOT NULL UNIQUE, Clave TEXT NOT NULL DEFAULT '', Admin BOOLEAN NOT NULL DEFAULT 0, SuperUsuario BOOLEAN NOT NULL DEFAULT 0);
CREATE TABLE Configuracion (IdUsuario INTEGER PRIMARY KEY, Idioma TEXT NOT NULL DEFAULT 'es', ActAutomaticas BOOLEAN NOT NULL DEFAULT 0);
CREATE TABLE Aplicaciones (IdAplicacion INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT NOT NULL);
CREATE TABLE Tareas (IdTarea INTEGER PRIMARY KEY AUTOINCREMENT, IdAplicacion INTEGER NOT NULL, IdUsuario INTEGER, Descripcion TEXT NOT NULL, Abierta BOOLEAN NOT NULL DEFAULT 1);
CREATE TABLE Diario (IdDiario INTEGER PRIMARY KEY AUTOINCREMENT, IdUsuario INTEGER NOT NULL, Fecha TEXT NOT NULL, IdTarea INTEGER, Horas REAL NOT NULL, Improductivo BOOLEAN NOT NULL DEFAULT 0, Descripcion TEXT, IdEntradaFija INTEGER);
CREATE TABLE EntradasFijas (IdEntradaFija INTEGER PRIMARY KEY AUTOINCREMENT, IdUsuario INTEGER NOT NULL, DiaSemana INTEGER NOT NULL, IdTarea INTEGER, Horas REAL NOT NULL, Improductivo BOOLEAN NOT NULL DEFAULT 0, Descripcion TEXT);
CREATE TABLE Recursos (IdRecurso INTEGER PRIMARY KEY AUTOINCREMENT, IdAplicacion INTEGER, Descripcion TEXT NOT NULL, Ubicacion TEXT);
CREATE TABLE TiposJornada (IdTipoJornada INTEGER PRIMARY KEY AUTOINCREMENT, Descripcion TEXT NOT NULL, Laborable BOOLEAN NOT NULL DEFAULT 1);
CREATE TABLE Jornadas (IdUsuario INTEGER NOT NULL, Fecha TEXT NOT NULL, IdTipoJornada INTEGER NOT NULL, PRIMARY KEY (IdUsuario, Fecha));

INSERT INTO Usuarios (Usuario, Clave, Admin, SuperUsuario) VALUES ('admin', 'admin', 1, 1);

INSERT INTO Ayuda (Clave, Espanol, Ingles) VALUES ('Vision Global',
'Duty es un diario de trabajo para desarrolladores de aplicaciones. Cada usuario mantiene las tablas de aplicaciones, tareas, entradas fijas semanales y recursos, anota las horas de cada día en el diario laboral, las consulta y analiza, marca su calendario laboral, y puede hacer copias de seguridad, restaurarlas y compactar la base de datos.',
'Duty is a work diary for application developers. Each user keeps the tables of applications, tasks, fixed weekly entries and resources, records the hours of each day in the work diary, queries and analyses them, marks a work calendar, and can back up, restore and compact the database.');

INSERT INTO Traducciones (IdTraduccion, Espanol, Ingles) VALUES
(1, '&Aceptar', '&OK'),
(3, '&Salir', '&Exit'),
(9, 'Tablas Auxiliares', 'Auxiliary Tables'),
(10, 'Introducir Datos', 'Enter Data'),
(11, 'Consultar Datos', 'Query Data'),
(12, 'Calendario', 'Calendar'),
(13, 'Utilidades', 'Utilities'),
(14, 'Usuarios', 'Users'),
(15, 'Acerca de Duty', 'About Duty'),
(16, 'Aplicaciones', 'Applications'),
(17, 'Tareas', 'Tasks'),
(18, 'Entradas Fijas', 'Fixed Entries'),
(19, 'Diario Laboral', 'Work Diary'),
(20, 'Recursos', 'Resources'),
(21, 'Consultar Diario', 'Query Diary'),
(22, 'Consultar Recursos', 'Query Resources'),
(23, 'Detalle de Tarea', 'Task Detail'),
(24, 'Calendario Laboral', 'Work Calendar'),
(25, 'Cambiar Clave', 'Change Password'),
(26, 'Copia de Seguridad', 'Backup'),
(27, 'Restaurar Copia', 'Restore Backup'),
(28, 'Compactar Base de Datos', 'Compact Database'),
(29, 'Eliminar Informes', 'Delete Reports'),
(30, 'Acceso Usuario', 'User Login'),
(31, 'Gestión de Usuarios', 'User Management'),
(32, 'Cerrar Sesión', 'Log Out'),
(33, 'Usuario:', 'User:'),
(34, 'Nivel', 'Level'),
(35, 'No hay sesión abierta', 'No session open'),
(36, 'Sin acceso', 'No access'),
(37, 'Superusuario', 'Superuser'),
(38, 'Administrador', 'Administrator'),
(39, 'Usuario', 'User'),
(69, 'Configuración', 'Settings'),
(70, 'Configuración Duty', 'Duty Settings'),
(77, 'Fecha de Lanzamiento', 'Release Date'),
(78, 'Versión', 'Version'),
(79, 'Correo electrónico', 'E-mail'),
(80, 'Análisis y Desarrollo: Juan Pérez.', 'Analysis and Development: Juan Pérez.'),
(81, 'Gestor de Tareas para Desarrolladores de Aplicaciones.', 'Task Manager for Application Developers.'),
(82, 'Licencia FreeWare (libre uso y libre distribución)', 'FreeWare licence (free use and free distribution)'),
(91, '&Ejecutar', '&Run'),
(99, '¿Desea compactar la Base de Datos?', 'Do you want to compact the database?'),
(100, 'La Base de Datos ha sido compactada', 'The database has been compacted'),
(184, 'Información', 'Information'),
(272, 'Hay una versión más reciente de Duty. ¿Desea actualizar ahora?', 'A newer version of Duty is available. Do you want to update now?'),
(273, 'Duty se ha actualizado. La aplicación se reiniciará', 'Duty has been updated. The application will restart'),
(274, 'No se ha podido actualizar Duty', 'Duty could not be updated'),
(275, 'Actualizar Duty', 'Update Duty'),
(276, 'No hay conexión a Internet', 'There is no Internet connection'),
(277, 'No hay una versión más reciente de Duty', 'There is no newer version of Duty'),
(278, 'Análisis de Datos', 'Data Analysis'),
(295, 'Idioma', 'Language'),
(296, 'Visión Global', 'Overview'),
(297, 'Enlaces de la Comunidad', 'Community Links'),
(321, 'Revista digital patrocinadora de ', 'Digital magazine sponsoring '),
(323, 'Tareas', 'Tasks'),
(324, 'Tareas abiertas', 'Open tasks'),
(325, 'Tareas cerradas', 'Closed tasks'),
(326, 'Recursos', 'Resources'),
(327, 'Días imputados', 'Days recorded'),
(328, 'Imputaciones a tareas', 'Entries on tasks'),
(329, 'Improductivos generales', 'General unproductive entries'),
(330, 'Improductivos en tareas', 'Unproductive entries on tasks'),
(331, 'Aplicaciones', 'Applications'),
(333, 'Clave', 'Password'),
(334, 'Introduzca el nombre de usuario', 'Enter the user name'),
(335, 'Usuario o clave incorrectos', 'Wrong user or password'),
(336, 'Laborable', 'Working day'),
(337, 'Festivo', 'Holiday'),
(338, 'Vacaciones', 'Vacation');

INSERT INTO Traducciones (IdTraduccion, Espanol, Ingles) VALUES
(360, '&Guardar', '&Save'),
(361, 'El campo {0} es obligatorio', 'The field {0} is required'),
(362, 'Ya existe un registro con ese valor', 'A record with that value already exists'),
(363, 'Clave actual', 'Current password'),
(364, 'Nueva clave', 'New password'),
(365, 'Repita la nueva clave', 'Repeat the new password'),
(366, 'La clave actual no es correcta', 'The current password is wrong'),
(367, 'La nueva clave no puede estar vacía', 'The new password cannot be empty'),
(368, 'Las dos claves nuevas no coinciden', 'The two new passwords differ'),
(369, 'La clave se ha cambiado', 'The password has been changed'),
(370, '&Nuevo', '&New');

INSERT INTO Traducciones (IdTraduccion, Espanol, Ingles) VALUES
(380, 'Nombre', 'Name'),
(381, 'Aplicación', 'Application'),
(382, 'Descripción', 'Description'),
(383, 'Abierta', 'Open'),
(384, 'Día', 'Day'),
(385, 'Lunes', 'Monday'),
(386, 'Martes', 'Tuesday'),
(387, 'Miércoles', 'Wednesday'),
(388, 'Jueves', 'Thursday'),
(389, 'Viernes', 'Friday'),
(390, 'Sábado', 'Saturday'),
(391, 'Domingo', 'Sunday'),
(392, 'Tarea', 'Task'),
(393, 'Horas', 'Hours'),
(394, 'Las horas deben ser más de 0', 'The hours must be more than 0'),
(395, 'Improductivo', 'Unproductive');

INSERT INTO Traducciones (IdTraduccion, Espanol, Ingles) VALUES
(400, 'Ubicación', 'Location'),
(401, '&Asignar', '&Assign'),
(402, '&Quitar', '&Remove'),
(403, 'Tipo de jornada', 'Day type');

INSERT INTO Traducciones (IdTraduccion, Espanol, Ingles) VALUES
(422, '&Consultar', '&Query'),
(423, '&Informe', '&Report'),
(424, 'Total horas', 'Total hours'),
(425, 'La fecha inicial es posterior a la final', 'The start date is after the end date'),
(426, 'Informe guardado en', 'Report saved in'),
(427, 'Fecha', 'Date'),
(428, 'Sí', 'Yes'),
(429, 'No', 'No'),
(431, '(Todas)', '(All)'),
(432, '&Buscar', '&Search'),
(433, '&Calcular', '&Calculate'),
(434, 'Productivas', 'Productive'),
(435, 'Improductivas', 'Unproductive'),
(436, 'Total', 'Total');

INSERT INTO Traducciones (IdTraduccion, Espanol, Ingles) VALUES
(440, '¿Desea hacer una copia de seguridad de la Base de Datos?', 'Do you want to back up the database?'),
(441, 'Copia de seguridad guardada en', 'Backup saved in'),
(442, 'Elija la copia que desea restaurar', 'Choose the backup to restore'),
(443, 'No ha elegido ninguna copia', 'No backup has been chosen'),
(444, '¿Desea sustituir la Base de Datos por la copia elegida?', 'Do you want to replace the database with the chosen backup?'),
(445, 'La Base de Datos se ha restaurado', 'The database has been restored'),
(446, '¿Desea eliminar los informes?', 'Do you want to delete the reports?'),
(447, 'Informes eliminados:', 'Reports deleted:'),
(449, 'Actualizaciones automáticas', 'Automatic updates'),
(452, 'El nuevo idioma se mostrará al reiniciar la aplicación', 'The new language will show when the application starts again');
