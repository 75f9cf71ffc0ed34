-- Sample data: a small store to try the program with (loaded by db/start --sample, which ./start uses).
-- Users: CAJERO (password 1234; the cashier's modules) and SUPERVISOR (password 9999; also Configuración,
-- Consolidación and the supervisor's grants). The till is the registry value Caja (1).
SET NAMES utf8mb4;

INSERT INTO WMS_EMPRESAS (EMPRESA, NOMBRE, DIRECCION, TELEFONOS, NIT) VALUES
  (1, 'Comercial de Ejemplo S.A.', 'Avenida Central 100', '2222-0000', '3-101-000000');
INSERT INTO WMS_BODEGAS (BODEGA, NOMBRE, TIPO, DIRECCION) VALUES (1, 'Tienda Central', 'T', 'Avenida Central 100');

INSERT INTO WMS_SOCIOS (SOCIO, SOCIO_ALTERNO, NIT, NOMBRE, CLIENTE, EMPLEADO, USUARIO, ACTIVO, EMPRESA, MONEDA) VALUES
  (1, 'CF', 'CF', 'Consumidor Final', 'X', NULL, NULL, 'X', 1, 1),
  (2, 'C0002', '1-0234-0567', 'María López', 'X', NULL, NULL, 'X', 1, 1),
  (3, 'E0003', '1-0987-0654', 'Ana Pérez', NULL, 'X', 'CAJERO', 'X', 1, 1),
  (4, 'E0004', '1-0555-0444', 'Luis Gómez', NULL, 'X', 'SUPERVISOR', 'X', 1, 1);

INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, SOCIO, VENDEDOR) VALUES
  ('CAJERO', 'Ana', 'Pérez', '1234', 3, 'X'),
  ('SUPERVISOR', 'Luis', 'Gómez', '9999', 4, 'X');
INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('CAJERO', 'CAJA'), ('SUPERVISOR', 'CAJA'), ('SUPERVISOR', 'SUPERVISOR');

-- Modules (TDA_ + the name the code checks): the login's and the sale screen's ones for the till role,
-- configuration, consolidation and the grants for the supervisor. With TDA_Payments the sale screen asks for the
-- open shift (PDV GetOpenPos) and opens one with the starting cash.
INSERT INTO CG_MODULE_ROLES (MODULE, ROLE)
SELECT CONCAT('TDA_', m), 'CAJA' FROM (
  SELECT 'MainPOS' m UNION ALL SELECT 'Payments' UNION ALL SELECT 'CobroFacturas' UNION ALL SELECT 'ChangeRage'
  UNION ALL SELECT 'Afiliacion' UNION ALL SELECT 'PricesConsole' UNION ALL SELECT 'CancelInvoice'
  UNION ALL SELECT 'PagosAnticipados' UNION ALL SELECT 'Consultas' UNION ALL SELECT 'ClosePOS'
  UNION ALL SELECT 'ReImpresiones' UNION ALL SELECT 'NotasdeCredito' UNION ALL SELECT 'Customer'
  UNION ALL SELECT 'DocumentDiscount' UNION ALL SELECT 'DeleteLine' UNION ALL SELECT 'OfferOptions'
  UNION ALL SELECT 'RefundInvoice' UNION ALL SELECT 'Coupon' UNION ALL SELECT 'GiftCard' UNION ALL SELECT 'SaveOrder'
  UNION ALL SELECT 'SavedOrders' UNION ALL SELECT 'CreditCardCharges' UNION ALL SELECT 'NoTaxes'
  UNION ALL SELECT 'LineProperties' UNION ALL SELECT 'Series' UNION ALL SELECT 'Cotizaciones'
  UNION ALL SELECT 'ConsultaFacturas' UNION ALL SELECT 'ListaPrecio' UNION ALL SELECT 'FindInvoice'
  UNION ALL SELECT 'DEV_EFECTIVO' UNION ALL SELECT 'DEV_VALE') t
UNION ALL
SELECT CONCAT('TDA_', m), 'SUPERVISOR' FROM (
  SELECT 'Advanced' m UNION ALL SELECT 'Consolidacion' UNION ALL SELECT 'LineDiscount'
  UNION ALL SELECT 'HabilitarPrecioCosto' UNION ALL SELECT 'DevolEfectivo' UNION ALL SELECT 'DevolucionSinFactura'
  UNION ALL SELECT 'PrecioDevolucion' UNION ALL SELECT 'EliminarOfertas' UNION ALL SELECT 'ExonerarFactura'
  UNION ALL SELECT 'DEV_ACREDITAR' UNION ALL SELECT 'DEV_CHEQUE') t;

-- Currencies: colones (base) and dollars, with the exchange rate both ways.
INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('MOBA', '1', 'Moneda base'), ('MOAL', '2', 'Moneda alterna');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_ABBREVIATION, RV_MEANING) VALUES
  ('MONEDA', '1', '₡', 'Colones'), ('MONEDA', '2', '$', 'Dólares'),
  ('TIPO PAGO', '1', NULL, 'Efectivo'), ('TIPO PAGO', '2', NULL, 'Tarjeta'), ('TIPO PAGO', '3', NULL, 'Cheque');
INSERT INTO PAR_EQUIVALENCIAS (TIPO_UNIDAD, UNIDAD_ORIGEN, UNIDAD_DESTINO, FACTOR) VALUES
  ('M', '2', '1', 510), ('M', '1', '2', 0.002);

-- Products with their prices (colones) and stock in the store.
INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES
  (1, NULL, 'Productos', 'X'), (2, 1, 'Ferretería', 'X'), (3, 1, 'Hogar', 'X');
INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, CODIGO_BARRAS, UNIDAD_INVENTARIO, LLEVA_INVENTARIO,
                      MESES_GARANTIA, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES
  (1001, 'MART16', 'Martillo de acero 16 oz', '7440000010010', 'UN', 'X', 12, 1, 4500),
  (1002, 'DEST6', 'Juego de 6 destornilladores', '7440000010027', 'UN', 'X', 6, 1, 6900),
  (1003, 'FOCO60', 'Bombillo LED 9 W', '7440000010034', 'UN', 'X', 0, 1, 1250),
  (1004, 'SART24', 'Sartén antiadherente 24 cm', '7440000010041', 'UN', 'X', 3, 1, 12500);
INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 1001, 20), (1, 1002, 15), (1, 1003, 120), (1, 1004, 8);

-- Precios: a second store; a tool kit (KITHER) with its contents, stock in both stores, an equivalent and a
-- complement; the classifications of the products.
INSERT INTO WMS_BODEGAS (BODEGA, NOMBRE, TIPO, DIRECCION) VALUES (2, 'Tienda Norte', 'T', 'Calle Norte 25');
INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, CODIGO_BARRAS, UNIDAD_INVENTARIO, LLEVA_INVENTARIO,
                      MESES_GARANTIA, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES
  (1005, 'KITHER', 'Kit de herramientas básico', '7440000010058', 'UN', 'X', 6, 1, 14900),
  (1006, 'CINTA5', 'Cinta métrica 5 m', '7440000010065', 'UN', 'X', 0, 1, 2300),
  (1007, 'KITPRO', 'Kit de herramientas profesional', '7440000010072', 'UN', 'X', 12, 1, 29900),
  (1008, 'GUANTE', 'Guantes de trabajo', '7440000010089', 'UN', 'X', 0, 1, 2500);
UPDATE WMS_SKUS SET DESCRIPCION_LARGA = 'Martillo de 16 oz, juego de 6 destornilladores y cinta métrica de 5 m en estuche'
 WHERE SKU = 1005;
INSERT INTO WMS_SKUS_CONTENIDO (SKU, SKU_CONTENIDO, CANTIDAD) VALUES (1005, 1001, 1), (1005, 1002, 1), (1005, 1006, 1);
INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA, INGRESOS, EGRESOS) VALUES
  (1, 1005, 5, 10, 2), (2, 1005, 3, 0, 1), (1, 1006, 12, 0, 0), (1, 1007, 2, 0, 0), (1, 1008, 30, 0, 0), (2, 1001, 6, 0, 0);
INSERT INTO WMS_SKUS_EQUIVALENTES (SKU, SKU_EQUIVALENTE, TIPO, PORCENTAJE_EQUIVALENCIA) VALUES (1005, 1007, 'Superior', 90);
INSERT INTO WMS_SKUS_COMPLEMENTARIOS (SKU, SKU_COMPLEMENTARIO, TIPO) VALUES (1005, 1008, 'Accesorio');
INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION)
SELECT SKU, CASE WHEN SKU = 1004 THEN 3 ELSE 2 END FROM WMS_SKUS;

-- Venta: order lines are delivered in the store (parameter TDDF, domain SITUACION SKU).
INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES ('TDDF', '1', 'Tipo de despacho de las lineas');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('SITUACION SKU', '1', 'Entrega en tienda');

-- Descuentos: the cashier may give up to 10 % without a supervisor, the supervisor up to 50 %; the products'
-- average cost, and a minimum price for the frying pan.
UPDATE WMS_USUARIOS SET DESCUENTO_AUTORIZADO = CASE USUARIO WHEN 'CAJERO' THEN 10 ELSE 50 END;
UPDATE WMS_SKUS SET COSTO_PROMEDIO = ROUND(PRECIO_BASE * 0.6, -1);
UPDATE WMS_SKUS SET PRECIO_MINIMO = 11000 WHERE SKU = 1004;

-- Cierre: the payment types of the close (TIPO PAGO CIERRE: position RV_MPNC01; RV_HIGH_VALUE 1 card, 32 Credix,
-- 34 CrediCuotas), the denominations of a cash count (currency RV_MPNC01, face value RV_MPNC02), the states of a
-- count, the cashier register's items and the manual documents' types; the supervisor sees what the system took.
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02) VALUES
  ('TIPO PAGO CIERRE', '1', '1', 'Tarjeta', 1, NULL), ('TIPO PAGO CIERRE', '2', '1', 'Tarjeta 2', 2, NULL),
  ('TIPO PAGO CIERRE', '35', '1', 'Tarjeta 3', 3, NULL), ('TIPO PAGO CIERRE', '32', '32', 'Credix', 4, NULL),
  ('TIPO PAGO CIERRE', '34', '34', 'Credi Cuotas', 4, NULL),
  ('DENOMINACIONES ARQUEO', '1', NULL, 'Billete ₡10.000', 1, 10000), ('DENOMINACIONES ARQUEO', '2', NULL, 'Billete ₡5.000', 1, 5000),
  ('DENOMINACIONES ARQUEO', '3', NULL, 'Billete ₡1.000', 1, 1000), ('DENOMINACIONES ARQUEO', '4', NULL, 'Moneda ₡500', 1, 500),
  ('DENOMINACIONES ARQUEO', '5', NULL, 'Moneda ₡100', 1, 100), ('DENOMINACIONES ARQUEO', '6', NULL, 'Billete $20', 2, 20),
  ('ESTADO ARQUEO', 'A', NULL, 'Abierto', NULL, NULL), ('ESTADO ARQUEO', 'C', NULL, 'Cerrado', NULL, NULL),
  ('RUBRO REGISTRO CAJERO', 'DEP', NULL, 'Depósitos', NULL, NULL), ('RUBRO REGISTRO CAJERO', 'GAS', NULL, 'Gastos', NULL, NULL),
  ('TIPO DOCUMENTO MANUAL', 'F', NULL, 'Factura manual', NULL, NULL);
INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_DatosSistema', 'SUPERVISOR');

-- Pago: the payment types as the payment controls write them (1 card, 3 cash); the till's invoice book (series A,
-- warned from 20 numbers left); the invoice printed as a ticket (copies RV_MPNC02, format RV_MPCC02, printer
-- RV_MPCC00); no tax mark on invoices (MDSE), warranties printed by their classification (UMDG).
UPDATE CG_REF_CODES SET RV_MEANING = CASE RV_LOW_VALUE WHEN '1' THEN 'Tarjeta' ELSE 'Efectivo' END
 WHERE RV_DOMAIN = 'TIPO PAGO' AND RV_LOW_VALUE IN ('1', '3');
INSERT INTO WMS_TALONARIOS (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) VALUES (1, 'A', 1, 5000, 0, 20);
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'FA', 'Factura', 1, 2, 'Ticket', '1');
INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('MDSE', 'NO', 'SI: marcar las facturas de clientes no exentos'), ('UMDG', 'X', 'X: garantias por clasificacion');

-- Impresion: the print formats of the ticket printer (lines PAR_FORMATO_IMPRESIONES: VARIABLE what it prints,
-- ALINEACION 1 label and value side by side, 2 a table under its headers (ATRIBUTOS Ch), 3 label and value in one
-- column; each line's columns PAR_COLUMNAS_FORMATO: alignment 1 left 2 centre 3 right, widths in the unit Mono's
-- System.Drawing lays the page out in (points: libgdiplus leaves out the code's millimetre page unit); a line with
-- LINEA_PADRE prints under each row of that line): 1 the invoice ticket, 2 the voucher, 3 the credit note given
-- to the customer. The voucher (CPN) prints as a ticket on the printer Ticket; the till's invoice book carries its
-- authorization.
INSERT IGNORE INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, ALINEACION, ATRIBUTOS, LINEA_PADRE) VALUES
  (1, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (1, 20, 1, 'Avenida Central 100', 3, NULL, NULL),
  (1, 25, 1, 'Tel. 2222-0000', 3, NULL, NULL),
  (1, 30, 801, NULL, 3, NULL, NULL), (1, 40, 811, NULL, 3, NULL, NULL), (1, 50, 847, NULL, 3, NULL, NULL),
  (1, 60, 813, NULL, 3, NULL, NULL), (1, 70, 802, NULL, 3, NULL, NULL), (1, 80, 819, NULL, 3, NULL, NULL),
  (1, 90, 804, NULL, 3, NULL, NULL), (1, 100, 803, NULL, 3, NULL, NULL), (1, 110, 9, NULL, 3, NULL, NULL),
  (1, 120, 810, NULL, 2, 'Ch', NULL), (1, 125, 817, NULL, 3, NULL, 120), (1, 130, 9, NULL, 3, NULL, NULL),
  (1, 140, 807, NULL, 3, NULL, NULL), (1, 150, 808, NULL, 3, NULL, NULL), (1, 160, 809, NULL, 3, NULL, NULL),
  (1, 170, 814, NULL, 2, NULL, NULL), (1, 180, 2, NULL, 3, NULL, NULL), (1, 190, 10, NULL, 3, NULL, NULL),
  (1, 200, 1, '¡Gracias por su compra!', 3, NULL, NULL),
  (2, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (2, 20, 1, 'VALE', 3, NULL, NULL), (2, 30, 30, NULL, 3, NULL, NULL),
  (2, 40, 33, NULL, 3, NULL, NULL), (2, 50, 31, NULL, 3, NULL, NULL), (2, 60, 34, NULL, 3, NULL, NULL),
  (2, 70, 35, NULL, 3, NULL, NULL), (2, 80, 32, NULL, 3, NULL, NULL),
  (3, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (3, 20, 1, 'NOTA DE CRÉDITO', 3, NULL, NULL), (3, 30, 813, NULL, 3, NULL, NULL),
  (3, 40, 829, NULL, 3, NULL, NULL), (3, 50, 802, NULL, 3, NULL, NULL), (3, 60, 804, NULL, 3, NULL, NULL),
  (3, 70, 824, NULL, 3, NULL, NULL), (3, 80, 9, NULL, 3, NULL, NULL), (3, 90, 810, NULL, 2, 'Ch', NULL),
  (3, 100, 9, NULL, 3, NULL, NULL), (3, 110, 809, NULL, 3, NULL, NULL), (3, 120, 846, NULL, 3, NULL, NULL);
-- One column 200 points wide (70 mm; the label in ENCABEZADO), then the tables' columns: quantity, product, price, amount;
-- payment type and amount.
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO)
SELECT IMPRESION, SECUENCIA, 1, CASE WHEN VARIABLE IN (1, 801, 847) THEN 2 WHEN VARIABLE IN (2, 807, 808, 809, 811) THEN 3 ELSE 1 END, 200,
       CASE VARIABLE WHEN 801 THEN 'Autorización: ' WHEN 811 THEN 'Del ' WHEN 813 THEN CASE IMPRESION WHEN 3 THEN 'Nota de crédito: ' ELSE 'Factura: ' END
         WHEN 802 THEN 'Fecha: ' WHEN 819 THEN 'Cajero: ' WHEN 804 THEN 'Cliente: ' WHEN 803 THEN 'Cédula: '
         WHEN 817 THEN '      Descuento: -' WHEN 807 THEN 'Subtotal: ' WHEN 808 THEN 'Descuentos: ' WHEN 809 THEN 'TOTAL: '
         WHEN 2 THEN 'Vuelto: ' WHEN 30 THEN 'Vale No. ' WHEN 33 THEN 'Emitido: ' WHEN 31 THEN 'A nombre de: ' WHEN 34 THEN 'Monto: '
         WHEN 32 THEN 'Vence: ' WHEN 829 THEN 'Factura: ' WHEN 824 THEN 'Motivo: ' END
  FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION IN (1, 2, 3) AND VARIABLE NOT IN (810, 814);
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO) VALUES
  (1, 40, 2, 1, 100, ' al '), (1, 120, 1, 1, 32, 'Cant'), (1, 120, 2, 1, 66, 'Producto'), (1, 120, 3, 3, 51, 'Precio'),
  (1, 120, 4, 3, 51, 'Importe'), (1, 170, 1, 1, 110, NULL), (1, 170, 2, 3, 90, NULL),
  (3, 90, 1, 1, 32, 'Cant'), (3, 90, 2, 1, 66, 'Producto'), (3, 90, 3, 3, 51, 'Precio'), (3, 90, 4, 3, 51, 'Importe');
UPDATE PAR_COLUMNAS_FORMATO SET ANCHO = 100 WHERE IMPRESION = 1 AND SECUENCIA = 40 AND COLUMNA = 1;
UPDATE PAR_FORMATO_IMPRESIONES SET TIPO_LETRA = 'Courier New', TAMAÑO = 8 WHERE IMPRESION IN (1, 2, 3);
UPDATE PAR_COLUMNAS_FORMATO SET ALINEACIONE = ALINEACION, ANCHOE = ANCHO, TIPO_LETRA = 'Courier New', TAMAÑO = 8,
       TIPO_LETRAE = 'Courier New', TAMAÑOE = 8 WHERE IMPRESION IN (1, 2, 3);
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'CPN', 'Vale', 1, 2, 'Ticket', '2');
UPDATE WMS_TALONARIOS SET RESOLUCION = 'DGT-R-033-2019', FECHA_RESOLUCION = TO_DATE('01/07/2019', 'DD/MM/YYYY') WHERE CAJA = 1;
-- The printed cash count (document ARQU of the till's documents): report XRArqueo on the printer ARQUEOS; the third
-- card type of the close (TIPO PAGO CIERRE 35) is a payment type, so that the shift has its row.
INSERT IGNORE INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, NOMBRE) VALUES (120, 'ARQU', 'XRArqueo', 'Arqueo de caja');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES
  ('DOCUMENTOS POS', 'ARQU', 'Arqueo de caja', 1, 120, 'ARQUEOS'), ('TIPO PAGO', '35', 'Tarjeta 3', NULL, NULL, NULL);
-- PagoServicios: the till's service payments (Alt+R, module IPagoServ); the store's provider settings (Polinet terminal
-- T0000001, the amounts allowed per operator, the Claro Nicaragua minimum and dollar rates), the operators and the
-- providers each one sells through.
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_IPagoServ', 'CAJA');
INSERT INTO WMS_PARAM_PAGO_SERV (USUARIO, PROVINCIA, CANTON, DISTRITO, COD_PREPAGO, TERMINAL_ID, USUARIO_PN, CLAVE_PN, COD_TIENDA,
  COD_TERCERO, COD_QCARGA, RANGO_QCARGA, MIN_MOV, MAX_MOV, MIN_ICE, MAX_ICE, MIN_FM, MAX_FM, USUARIO_SISTEMA, ALO_USUARIO, ALO_ENTIDAD,
  ALO_CLAVE, COD_PAGOOL, BN_BANCO, BN_AGENCIA, BN_CANAL, ALO_SUCURSAL, HMAS_USUARIO, HMAS_CLAVE, HMAS_MINIMO, HMAS_DOLAR_VENTA,
  HMAS_DOLAR_COMPRA)
SELECT NULL, 'San José', 'Central', 'Carmen', 'PRE001', 'T0000001', 'tienda', 'tienda', 'T001', '3101', 'Q001', '1000;2000;5000',
  '500', '50000', '500', '50000', '500', '50000', 'CAJERO', 'alo', 'ENT01', 'alo', 'P001', '151', '1', '7', 'Central', 'hmas', 'hmas',
  '5', '540', '530' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM WMS_PARAM_PAGO_SERV);
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('OPERADORES TELEFONIA', '01', 'ICE'), ('OPERADORES TELEFONIA', '02', 'FMóvil'), ('OPERADORES TELEFONIA', '03', 'Tuyo'),
  ('OPERADORES TELEFONIA', '04', 'Claro'), ('OPERADORES TELEFONIA', '05', 'Movistar'),
  ('PROV_ICE', '01', 'Alo Prepago'), ('PROV_ICE', '02', 'Polinet'), ('PROV_ICE', '03', 'QCarga'), ('PROV_ICE', '04', 'Pago local'),
  ('PROV_FULL', '01', 'Alo Prepago'), ('PROV_FULL', '03', 'QCarga'), ('PROV_TUYO', '01', 'Alo Prepago'), ('PROV_TUYO', '02', 'Polinet'),
  ('PROV_CLARO', '03', 'QCarga'), ('PROV_MOVISTAR', '03', 'QCarga');
