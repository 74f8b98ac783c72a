-- Reloj: filas de catalogo que el programa necesita para funcionar.
-- Se puede volver a ejecutar: las filas que ya existen no se tocan.

set client_min_messages = warning;

-------------------------------------------------------------------------------------------------
-- Clases de cambio de la auditoria de ponches (LOGRELOJ.codigo_cambio).
-------------------------------------------------------------------------------------------------
insert into CLASECAMBIORELOJ (codigo_cambio, descripcion) values
    ('1', 'PONCHE MANUAL REGISTRADO'),
    ('2', 'PONCHE BORRADO'),
    ('3', 'PONCHE MODIFICADO'),
    ('4', 'HORAS AUTORIZADAS MODIFICADAS')
on conflict (codigo_cambio) do nothing;

-------------------------------------------------------------------------------------------------
-- Estatus del empleado en un dia (ESTATUSEMPLEADO.estatus, DETALLEHORA.estatus).
-- Ponchar_Empleados_Ausentes busca la descripcion 'AUSENTE'.
-------------------------------------------------------------------------------------------------
insert into ESTATUS (codigo_estatus, descripcion, asignable) values
    ('P', 'PRESENTE',   'N'),
    ('A', 'AUSENTE',    'S'),
    ('T', 'TARDANZA',   'N'),
    ('V', 'VACACIONES', 'S'),
    ('L', 'LICENCIA',   'S'),
    ('E', 'ENFERMEDAD', 'S'),
    ('D', 'DIA LIBRE',  'S')
on conflict (codigo_estatus) do nothing;

-------------------------------------------------------------------------------------------------
-- Tipos de hora: horas normales (solo puede haber una 'N') y los tipos que usa el proceso.
-------------------------------------------------------------------------------------------------
insert into TIPOHORA (codigo_tipo_hora, descripcion, tipo_hora, porciento_pago, necesita_autorizar,
                      considerar_ausencia, totalizar_horas_nomina, agrupar_extra, mostrar_importacion,
                      mostrar, codigo_externo, orden, tipo_transaccion)
values
    (1, 'HORAS NORMALES',        'N', 100.00, 'N', 'S', 'S', 'N', 'S', 'S', 1, 1, 'HN'),
    (2, 'HORAS EXTRAS',          'X', 135.00, 'S', 'N', 'S', 'S', 'S', 'S', 2, 2, 'HE'),
    (3, 'ALMUERZO / BREAK',      'B',   0.00, 'N', 'N', 'N', 'N', 'N', 'S', 0, 3, 'AB'),
    (4, 'PERMISO CON DISFRUTE',  'E', 100.00, 'S', 'N', 'S', 'N', 'N', 'S', 4, 4, 'PE')
on conflict (codigo_tipo_hora) do nothing;

select setval(pg_get_serial_sequence('tipohora', 'codigo_tipo_hora'),
              (select max(codigo_tipo_hora) from TIPOHORA));

-------------------------------------------------------------------------------------------------
-- Menu de reportes: CARTAS (opciones por tipo de documento, en orden de prioridad) y REPORTES
-- (archivo .rpt de cada opcion). El tipo de documento es el valor que el menu o Master pasan
-- al formulario. Algunas opciones se comparan por su texto en el codigo ("Horas Diarias",
-- "Desglose de Horas por Tipo de Horas Dpto", ...), por eso esos textos no cambian.
-------------------------------------------------------------------------------------------------
insert into REPORTES (opcion, reporte) values
    -- Informe_Asistencia
    ('Asistencia de Empleados',                           'AsistenciaEmpleado.rpt'),
    ('Asistencia de Empleados Resumido',                  'AsistenciaEmpleadoResumido.rpt'),
    ('Autorizacion de Trabajos en Horas Extras',          'AsistenciaEmpleadoAutorizacionTrabajoHorasExtras.rpt'),
    ('Ausencias Ministerio de Trabajo',                   'AusenciaMinisterioTrabajo.rpt'),
    ('Tardanzas Ministerio de Trabajo',                   'TardanzaMinisterioTrabajo.rpt'),
    -- Filtrar_Empleados
    ('Desglose de Horas por Tipo de Horas Dpto',          'DesgloseHorasTipoHoraDpto.rpt'),
    ('Desglose de Horas por Tipo de Horas Dpto Resumido', 'DesgloseHorasTipoHoraDpto.rpt'),
    ('Desglose de Horas por Empleados',                   'DesgloseHorasEmpleado.rpt'),
    ('Desglose de Horas por Empleados Resumido',          'DesgloseHorasEmpleado.rpt'),
    ('Sumario de Horas',                                  'HourSummary.rpt'),
    ('Horas Extras',                                      'HorasExtras.rpt'),
    -- Reporte_Horas_Diarias
    ('Horas Diarias',                                     'HorasDiariasDetalle.rpt'),
    ('Horas Diarias por Empleado',                        'HorasDiariasEmpleado.rpt'),
    ('Horario de Empleados',                              'HorarioMovilEmpleado.rpt'),
    -- Informe_Control_Asistencia
    ('Control de Asistencia',                             'ControlAsistencia.rpt'),
    -- Informe_Auditoria_Ponches
    ('Auditoria de Ponches por Terminal',                 'AuditoriaEmpleadoTerminal.rpt'),
    ('Auditoria de Ponches por Usuario',                  'AuditoriaEmpleadoUsuario.rpt')
on conflict (opcion) do nothing;

insert into CARTAS (tipo_documento, opcion, descripcion, prioridad) values
    -- Informe_Asistencia: Master y las opciones de asistencia del menu pasan 'Reloj Asistencias'.
    -- La primera fila es la que usan las opciones sin selector (presentes, tardanza, incorrectos).
    ('Reloj Asistencias', 'Asistencia de Empleados',                           'Asistencia de Empleados', 1),
    ('Reloj Asistencias', 'Asistencia de Empleados Resumido',                  'Asistencia de Empleados Resumido', 2),
    ('Reloj Asistencias', 'Autorizacion de Trabajos en Horas Extras',          'Autorización de Trabajos en Horas Extras', 3),
    ('Reloj Asistencias', 'Ausencias Ministerio de Trabajo',                   'Ausencias Ministerio de Trabajo', 4),
    ('Reloj Asistencias', 'Tardanzas Ministerio de Trabajo',                   'Tardanzas Ministerio de Trabajo', 5),
    -- Las dos opciones del Ministerio en el menu: cada una abre en su propio reporte.
    ('AUSENCIASMINISTERIO', 'Ausencias Ministerio de Trabajo',                 'Ausencias Ministerio de Trabajo', 1),
    ('TARDANZASMINISTERIO', 'Tardanzas Ministerio de Trabajo',                 'Tardanzas Ministerio de Trabajo', 1),
    -- Filtrar_Empleados y Reporte_Horas_Diarias: un tipo de documento por opcion del menu, porque
    -- cada opcion arma la formula para las tablas de sus propios reportes (con una sola fila el
    -- selector se oculta).
    ('HORASTIPOHORA',     'Desglose de Horas por Tipo de Horas Dpto',          'Desglose de Horas por Tipo de Horas por Departamento', 1),
    ('HORASTIPOHORA',     'Desglose de Horas por Tipo de Horas Dpto Resumido', 'Desglose de Horas por Tipo de Horas por Departamento (Resumido)', 2),
    ('HORASEMPLEADOS',    'Desglose de Horas por Empleados',                   'Desglose de Horas por Empleados', 1),
    ('HORASEMPLEADOS',    'Desglose de Horas por Empleados Resumido',          'Desglose de Horas por Empleados (Resumido)', 2),
    ('SUMARIOHORAS',      'Sumario de Horas',                                  'Sumario de Horas', 1),
    ('HORASEXTRAS',       'Horas Extras',                                      'Horas Extras', 1),
    ('HORASDIARIAS',      'Horas Diarias',                                     'Horas Diarias', 1),
    ('HORASDIARIAS',      'Horas Diarias por Empleado',                        'Horas Diarias por Empleado', 2),
    ('HORARIOEMPLEADOS',  'Horario de Empleados',                              'Horario de Empleados', 1),
    -- Informe_Control_Asistencia
    ('CONTROLASISTENCIA', 'Control de Asistencia',                             'Control de Asistencia', 1),
    -- Informe_Auditoria_Ponches
    ('AUDITORIAPONCHES',  'Auditoria de Ponches por Terminal',                 'Auditoría de Ponches por Terminal', 1),
    ('AUDITORIAPONCHES',  'Auditoria de Ponches por Usuario',                  'Auditoría de Ponches por Usuario', 2)
on conflict (tipo_documento, opcion) do nothing;
