-- Settings rows the program reads to start, loaded after db/schema.sql (db/start does both).
-- CG_PARAMETERS: the parameters that the start path, the login and the screens it opens read through
-- CApp.GetParam. TPEE, PCCP, BEBF, HBMM and NSCF are read without a null guard, so they must exist; the
-- others hold the plain store's choice. UFTC exists so that SetParam (an UPDATE) can record its date.
-- CG_REF_CODES domain 'EXPRESIONES REGULARES': the input patterns the login loads into Program.regex*.
-- Users, roles (CG_USER_ROLES, CG_MODULE_ROLES) and currencies (domain 'MONEDA', parameters MOBA/MOAL,
-- PAR_EQUIVALENCIAS) are store data: the sample store in stubs/db and the tests add their own.
SET NAMES utf8mb4;

INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('VJSC', 'N', 'S: una jornada por caja; otro valor: una jornada por usuario'),
  ('MAFD', '1', '2: no mezclar ventas y devoluciones ni facturar en cero'),
  ('FOVC', 'D', 'D: habilita cupones y vales'),
  ('FOEI', 'D', 'D: habilita la exencion de impuestos'),
  ('DASO', 'N', 'X: cerrar la sesion al abrir cada modulo'),
  ('MMJF', 'VA', 'Jornada de otro dia: SI bloquea, VA advierte'),
  ('DPTS', 'N', 'S: sistema de puntos fuera de servicio'),
  ('TCID', 'N', 'X: pedir las tasas de cambio una vez al dia'),
  ('UFTC', NULL, 'Fecha en que se pidieron las tasas de cambio'),
  ('TPEE', 'Efectivo Empresa', 'Nombre del efectivo empresa en los botones'),
  ('PCCP', 'N', 'X: pedir los datos del cliente en cada pedido'),
  ('BEBF', 'N', 'N: oculta el boton de devolucion FONABE'),
  ('VEPF', 'A', 'Existencias al pagar: V bloquea, A advierte'),
  ('DBOP', '0', '1: bloquea las observaciones con tarjeta'),
  ('PAMP', '0', '1: mensaje antes del pago'),
  ('HBMM', 'X', 'X: codigo de producto en mayusculas'),
  ('MOIM', 'NO', 'PA: imagen del producto desde su ruta'),
  ('NSCF', '1', 'Socio consumidor final');

INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('EXPRESIONES REGULARES', 'DEFAULT', '[a-zA-Z0-9() @.ñÑáéíóúÁÉÍÓÚ,"/#_-]+'),
  ('EXPRESIONES REGULARES', 'NIT', '[0-9]+-?[0-9kK]?'),
  ('EXPRESIONES REGULARES', 'DIRECCION', '[a-zA-Z0-9() @.ñÑáéíóúÁÉÍÓÚ,"/#_-]+'),
  ('EXPRESIONES REGULARES', 'EMAIL', '[a-zA-Z0-9._-]+@[a-zA-Z0-9.-]+[.][a-zA-Z]+'),
  ('EXPRESIONES REGULARES', 'TELEFONO', '[0-9 ()+-]+'),
  ('EXPRESIONES REGULARES', 'TARJETA', '[0-9]{13,19}'),
  ('EXPRESIONES REGULARES', 'CHEQUE', '[0-9]+');
