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
  (1001, 'MART16', 'Martillo de acero 16 oz', '7440000010010', 'UN', 'S', 12, 1, 4500),
  (1002, 'DEST6', 'Juego de 6 destornilladores', '7440000010027', 'UN', 'S', 6, 1, 6900),
  (1003, 'FOCO60', 'Bombillo LED 9 W', '7440000010034', 'UN', 'S', 0, 1, 1250),
  (1004, 'SART24', 'Sartén antiadherente 24 cm', '7440000010041', 'UN', 'S', 3, 1, 12500);
INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 1001, 20), (1, 1002, 15), (1, 1003, 120), (1, 1004, 8);

-- Precios: a second store; a tool kit (KITHER) with its contents, stock in both stores, an equivalent and a
-- complement; the classifications of the products.
INSERT INTO WMS_BODEGAS (BODEGA, NOMBRE, TIPO, DIRECCION) VALUES (2, 'Tienda Norte', 'T', 'Calle Norte 25');
INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, CODIGO_BARRAS, UNIDAD_INVENTARIO, LLEVA_INVENTARIO,
                      MESES_GARANTIA, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES
  (1005, 'KITHER', 'Kit de herramientas básico', '7440000010058', 'UN', 'S', 6, 1, 14900),
  (1006, 'CINTA5', 'Cinta métrica 5 m', '7440000010065', 'UN', 'S', 0, 1, 2300),
  (1007, 'KITPRO', 'Kit de herramientas profesional', '7440000010072', 'UN', 'S', 12, 1, 29900),
  (1008, 'GUANTE', 'Guantes de trabajo', '7440000010089', 'UN', 'S', 0, 1, 2500);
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
-- LINEA_PADRE prints under each row of that line): 1 the invoice ticket (with the change donated), 2 the voucher, 3 the
-- credit note given to the customer, 5 the receipt (its observations, the invoices it pays, its payments, paid, change,
-- change donated).
-- The voucher (CPN) prints as a ticket on the printer Ticket; the till's invoice book carries its authorization.
INSERT IGNORE INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, ALINEACION, ATRIBUTOS, LINEA_PADRE) VALUES
  (1, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (1, 20, 1, 'Avenida Central 100', 3, NULL, NULL),
  (1, 25, 1, 'Tel. 2222-0000', 3, NULL, NULL),
  (1, 30, 801, NULL, 3, NULL, NULL), (1, 40, 811, NULL, 3, NULL, NULL), (1, 50, 847, NULL, 3, NULL, NULL),
  (1, 60, 813, NULL, 3, NULL, NULL), (1, 70, 802, NULL, 3, NULL, NULL), (1, 80, 819, NULL, 3, NULL, NULL),
  (1, 90, 804, NULL, 3, NULL, NULL), (1, 100, 803, NULL, 3, NULL, NULL), (1, 110, 9, NULL, 3, NULL, NULL),
  (1, 120, 810, NULL, 2, 'Ch', NULL), (1, 125, 817, NULL, 3, NULL, 120), (1, 130, 9, NULL, 3, NULL, NULL),
  (1, 140, 807, NULL, 3, NULL, NULL), (1, 150, 808, NULL, 3, NULL, NULL), (1, 160, 809, NULL, 3, NULL, NULL),
  (1, 170, 814, NULL, 2, NULL, NULL), (1, 180, 2, NULL, 3, NULL, NULL), (1, 185, 820, NULL, 3, NULL, NULL), (1, 190, 10, NULL, 3, NULL, NULL),
  (1, 200, 1, '¡Gracias por su compra!', 3, NULL, NULL),
  (2, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (2, 20, 1, 'VALE', 3, NULL, NULL), (2, 30, 30, NULL, 3, NULL, NULL),
  (2, 40, 33, NULL, 3, NULL, NULL), (2, 50, 31, NULL, 3, NULL, NULL), (2, 60, 34, NULL, 3, NULL, NULL),
  (2, 70, 35, NULL, 3, NULL, NULL), (2, 80, 32, NULL, 3, NULL, NULL),
  (3, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (3, 20, 1, 'NOTA DE CRÉDITO', 3, NULL, NULL), (3, 30, 813, NULL, 3, NULL, NULL),
  (3, 40, 829, NULL, 3, NULL, NULL), (3, 50, 802, NULL, 3, NULL, NULL), (3, 60, 804, NULL, 3, NULL, NULL),
  (3, 70, 824, NULL, 3, NULL, NULL), (3, 80, 9, NULL, 3, NULL, NULL), (3, 90, 810, NULL, 2, 'Ch', NULL),
  (3, 100, 9, NULL, 3, NULL, NULL), (3, 110, 809, NULL, 3, NULL, NULL), (3, 120, 846, NULL, 3, NULL, NULL),
  (5, 10, 1, 'Comercial de Ejemplo S.A.', 3, NULL, NULL), (5, 20, 1, 'RECIBO', 3, NULL, NULL), (5, 30, 813, NULL, 3, NULL, NULL),
  (5, 40, 802, NULL, 3, NULL, NULL), (5, 50, 819, NULL, 3, NULL, NULL), (5, 60, 804, NULL, 3, NULL, NULL), (5, 70, 803, NULL, 3, NULL, NULL),
  (5, 75, 848, NULL, 3, NULL, NULL), (5, 80, 9, NULL, 3, NULL, NULL), (5, 90, 835, NULL, 2, 'Ch', NULL), (5, 100, 809, NULL, 3, NULL, NULL), (5, 110, 825, NULL, 2, NULL, NULL),
  (5, 120, 826, NULL, 3, NULL, NULL), (5, 130, 827, NULL, 3, NULL, NULL), (5, 140, 828, NULL, 3, NULL, NULL);
-- One column 200 points wide (70 mm; the label in ENCABEZADO), then the tables' columns: quantity, product, price, amount;
-- payment type and amount; the invoices a receipt pays, and what it pays of each.
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO)
SELECT IMPRESION, SECUENCIA, 1, CASE WHEN VARIABLE IN (1, 801, 847) THEN 2 WHEN VARIABLE IN (2, 807, 808, 809, 811, 820, 826, 827, 828) THEN 3 ELSE 1 END, 200,
       CASE VARIABLE WHEN 801 THEN 'Autorización: ' WHEN 811 THEN 'Del '
         WHEN 813 THEN CASE IMPRESION WHEN 3 THEN 'Nota de crédito: ' WHEN 5 THEN 'Recibo: ' ELSE 'Factura: ' END
         WHEN 802 THEN 'Fecha: ' WHEN 819 THEN 'Cajero: ' WHEN 804 THEN 'Cliente: ' WHEN 803 THEN 'Cédula: '
         WHEN 817 THEN '      Descuento: -' WHEN 807 THEN 'Subtotal: ' WHEN 808 THEN 'Descuentos: ' WHEN 809 THEN 'TOTAL: '
         WHEN 2 THEN 'Vuelto: ' WHEN 30 THEN 'Vale No. ' WHEN 33 THEN 'Emitido: ' WHEN 31 THEN 'A nombre de: ' WHEN 34 THEN 'Monto: '
         WHEN 32 THEN 'Vence: ' WHEN 829 THEN 'Factura: ' WHEN 824 THEN 'Motivo: ' WHEN 826 THEN 'Pagado: ' WHEN 827 THEN 'Vuelto: '
         WHEN 820 THEN 'Vuelto donado: ' WHEN 828 THEN 'Vuelto donado: ' END
  FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION IN (1, 2, 3, 5) AND VARIABLE NOT IN (810, 814, 825, 835);
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO) VALUES
  (1, 40, 2, 1, 100, ' al '), (1, 120, 1, 1, 32, 'Cant'), (1, 120, 2, 1, 66, 'Producto'), (1, 120, 3, 3, 51, 'Precio'),
  (1, 120, 4, 3, 51, 'Importe'), (1, 170, 1, 1, 110, NULL), (1, 170, 2, 3, 90, NULL),
  (3, 90, 1, 1, 32, 'Cant'), (3, 90, 2, 1, 66, 'Producto'), (3, 90, 3, 3, 51, 'Precio'), (3, 90, 4, 3, 51, 'Importe'),
  (5, 90, 1, 1, 110, 'Factura'), (5, 90, 2, 3, 90, 'Abono'), (5, 110, 1, 1, 110, NULL), (5, 110, 2, 3, 90, NULL);
UPDATE PAR_COLUMNAS_FORMATO SET ANCHO = 100 WHERE IMPRESION = 1 AND SECUENCIA = 40 AND COLUMNA = 1;
UPDATE PAR_FORMATO_IMPRESIONES SET TIPO_LETRA = 'Courier New', TAMAÑO = 8 WHERE IMPRESION IN (1, 2, 3, 5);
UPDATE PAR_COLUMNAS_FORMATO SET ALINEACIONE = ALINEACION, ANCHOE = ANCHO, TIPO_LETRA = 'Courier New', TAMAÑO = 8,
       TIPO_LETRAE = 'Courier New', TAMAÑOE = 8 WHERE IMPRESION IN (1, 2, 3, 5);
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'CPN', 'Vale', 1, 2, 'Ticket', '2');
UPDATE WMS_TALONARIOS SET RESOLUCION = 'DGT-R-033-2019', FECHA_RESOLUCION = TO_DATE('01/07/2019', 'DD/MM/YYYY') WHERE CAJA = 1;
-- The printed cash count (document ARQU of the till's documents): report XRArqueo on the printer ARQUEOS; the third
-- card type of the close (TIPO PAGO CIERRE 35) is a payment type, so that the shift has its row.
INSERT IGNORE INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, NOMBRE) VALUES (120, 'ARQU', 'XRArqueo', 'Arqueo de caja');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES
  ('DOCUMENTOS POS', 'ARQU', 'Arqueo de caja', 1, 120, 'ARQUEOS'), ('TIPO PAGO', '35', 'Tarjeta 3', NULL, NULL, NULL);

-- MediosPago: the payment types of the payment screen (4 cheque, 5 credit, 6 vouchers, 8 prompt payment, 10 deposit,
-- 12 exemption, 15 advances, 24 gift certificates, 25 transfer, 30 layaway); card issuers (EMISOR), banks (BANCOS), authorisation means, the
-- till's card terminals; the card is charged through FrmEmisor (EMI 2); manual invoices dated up to 5 days
-- back (DIFM), layaways due in 30 days (PLAP); María López pays by cheque and on credit (limit 50,000, 30
-- days) and has an advance of 10,000.
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('TIPO PAGO', '4', 'Cheque'), ('TIPO PAGO', '5', 'Crédito'), ('TIPO PAGO', '6', 'Vales'), ('TIPO PAGO', '8', 'Pronto pago'),
  ('TIPO PAGO', '10', 'Depósito'), ('TIPO PAGO', '12', 'Exención'), ('TIPO PAGO', '15', 'Anticipo'),
  ('TIPO PAGO', '24', 'Certificado de regalo'), ('TIPO PAGO', '25', 'Transferencia'), ('TIPO PAGO', '30', 'Apartado'),
  ('EMISOR', '1', 'Credomatic'), ('EMISOR', '2', 'Banco Nacional de Costa Rica'), ('EMISOR', '3', 'Banco de Costa Rica'),
  ('BANCOS', '1', 'Banco Nacional de Costa Rica'), ('BANCOS', '2', 'Banco de Costa Rica'),
  ('MEDIO AUTORIZACION', 'T', 'Teléfono'), ('MEDIO AUTORIZACION', 'W', 'Web');
INSERT IGNORE INTO WMS_TERMINALES_TARJETA (CAJA, EMISOR, MERCHANT, TERMINAL, MERCHANT_NUMBER) VALUES
  (1, 2, 'TIENDA CENTRAL', 'T0000001', '1000001'), (1, 3, 'TIENDA CENTRAL', 'B0000001', '2000001');
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('EMI', '2', '2: tarjeta por FrmEmisor (BNCR F2, BCR F3); otro: FrmEmisor2'),
  ('DIFM', '5', 'Dias hacia atras de la fecha de una factura manual'),
  ('PLAP', '30', 'Dias de plazo de un apartado');
UPDATE WMS_SOCIOS SET ACEPTAR_CHEQUE = 'S', CREDITO = 'S', LIMITE_CREDITO = 50000, PLAZO_PAGO = 30 WHERE SOCIO = 2;
INSERT IGNORE INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, SOCIO, FECHA_EMISION, TOTAL, SALDO, SITUACION)
  VALUES (900001, 'A', 'PA', '1', 2, SYSDATE, 10000, 10000, 3);
-- what the cashier may not do alone asks for the supervisor: manual card data, a new exchange rate, credit over
-- the limit, a customer with overdue invoices, reversing card payments
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES
  ('TDA_IngresoMTrans', 'SUPERVISOR'), ('TDA_CambiarTasaCambio', 'SUPERVISOR'), ('TDA_AutFacSLimite', 'SUPERVISOR'),
  ('TDA_AutFactCliente', 'SUPERVISOR'), ('TDA_AnulacionTrans', 'SUPERVISOR');
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('DACL', '5', 'Descuento de apartado de cliente (%)'), ('DAEM', '10', 'Descuento de apartado de empleado (%)');
-- the frying pan's classification (Hogar) issues a warranty when invoiced (frmGarantias)
INSERT IGNORE INTO WMS_GARANTIAS_X_CLASIFICACION (CLASIFICACION, TIPO_IMPRESION, IMPRESION, FORMATO) VALUES (3, '1', 1, 'GAR');

-- Login modules (F3 Anulaciones, F4 Ventas por Vendedor, F11 Tasas de Cambio, Alt+F2 ReImpresiones, Alt+F5 Consulta
-- de Vales): the reasons of a void, the vouchers' states and types, a second salesperson (no login) and two invoices
-- of today with their lines by salesperson (their stock taken), two vouchers (one used on a receipt), the dollar's rate history, and the
-- print row of vouchers (ticket, as the invoice's).
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('TIPO ANULACION', '1', 'Error en la factura'), ('TIPO ANULACION', '2', 'El cliente desiste de la compra'),
  ('TIPO ANULACION', '3', 'Cambio de forma de pago'),
  ('ESTADO VALE', 'E', 'Emitido'), ('ESTADO VALE', 'C', 'Canjeado'), ('ESTADO VALE', 'A', 'Anulado'),
  ('TIPO VALE', 'D', 'Vale por devolución'), ('TIPO VALE', 'A', 'Certificado de regalo'), ('TIPO VALE', 'R', 'Premio de rifa');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'CPN', 'Vale', 1, 2, 'Ticket', '2');
INSERT IGNORE INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, VENDEDOR) VALUES ('VENDEDOR2', 'Carlos', 'Rojas', 'X');
INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SITUACION, CAJA, SOCIO, USUARIO1,
                            TOTAL, SALDO, SUBTIPO_DOCUMENTO, IMPRESIONES, BODEGA, CREADO_POR, CREADO_EL) VALUES
  (920001, 'F', 'M', '1', SYSDATE, 3, 1, 2, 'CAJERO', 17000, 0, 'F', 1, 1, 'CAJERO', SYSDATE),
  (920002, 'F', 'M', '2', SYSDATE, 3, 1, 1, 'CAJERO', 12500, 0, 'F', 1, 1, 'CAJERO', SYSDATE),
  (920003, 'R', 'M', '1', SYSDATE, 3, 1, 1, 'CAJERO', 12500, 0, NULL, 1, 1, 'CAJERO', SYSDATE);
INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, DESCUENTO, USUARIO, BODEGA) VALUES
  (920001, 1, 1001, 2, 4500, 0, 'CAJERO', 1), (920001, 2, 1003, 2, 1250, 0, 'VENDEDOR2', 1), (920001, 3, 1006, 2, 2750, 0, 'VENDEDOR2', 1),
  (920002, 1, 1004, 1, 12500, 0, 'VENDEDOR2', 1);
INSERT INTO DOC_ABONO_DOCUMENTOS (RECIBO, TIPO_DOCUMENTO, DOCUMENTO, VALOR, CREADO_EL) VALUES (920003, 'F', 920002, 12500, SYSDATE);
UPDATE WMS_INVENTARIOS SET EXISTENCIA = EXISTENCIA - CASE SKU WHEN 1004 THEN 1 ELSE 2 END
 WHERE BODEGA = 1 AND SKU IN (1001, 1003, 1004, 1006);
INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, SOCIO, MONTO, VENCE_EL, CREADO_POR, CREADO_EL, FACTURA_PAGO, BODEGA) VALUES
  (920001, 'E', 'R', 2, 10000, SYSDATE + INTERVAL '90' DAY, 'CAJERO', SYSDATE, NULL, 1),
  (920002, 'C', 'D', 1, 5000, SYSDATE + INTERVAL '60' DAY, 'CAJERO', SYSDATE, 920002, 1);
INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR, VALE, FECHA) VALUES
  (920003, 1, 5, 5000, 920002, SYSDATE), (920003, 2, 3, 7500, NULL, SYSDATE);
INSERT INTO WMS_TASAS_CAMBIO (MONEDA, FECHA, FACTOR, CREADO_POR, CREADO_EL) VALUES
  (2, TRUNC(SYSDATE) - INTERVAL '2' DAY, 505, 'SUPERVISOR', SYSDATE), (2, TRUNC(SYSDATE) - INTERVAL '1' DAY, 510, 'SUPERVISOR', SYSDATE);

-- POS (3): the donation product (parameter SADO, no stock) and the Credi-E customer (parameter SCCE) an order can be
-- linked to; the cashier's donation module, the payment screen's "Donar vuelto" (MODV) and the beneficiary of the
-- donated change.
INSERT IGNORE INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, UNIDAD_INVENTARIO, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE)
VALUES (1095, 'DONA', 'Donación', 'UN', 'N', 1, 0);
INSERT IGNORE INTO WMS_SOCIOS (SOCIO, SOCIO_ALTERNO, NIT, NOMBRE, CLIENTE, ACTIVO, EMPRESA, MONEDA)
VALUES (90, 'CREDIE', '3-101-999999', 'Cliente Credi-E', 'X', 'X', 1, 1);
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('SADO', 'DONA', 'Producto de las donaciones'), ('SCCE', '90', 'Socio Credi-E'), ('MODV', 'X', 'Donar el vuelto');
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Donacion', 'CAJA');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('BENEFICIARIOS DONACION', '1', 'Hogar de Ancianos San José');
-- A hammer bought a month ago (invoice H-1 of María López) with its warranty 1001 (serial MRT-0001), and what the
-- warranties of hardware (classification 2) recognise of the price by the months gone.
INSERT IGNORE INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SOCIO, SITUACION, TOTAL, CREADO_EL)
VALUES (900002, 'F', 'H', '1', ADD_MONTHS(SYSDATE, -1), 2, 3, 4500, ADD_MONTHS(SYSDATE, -1));
INSERT IGNORE INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO) VALUES (900002, 1, 1001, 1, 4500);
INSERT IGNORE INTO WMS_GARANTIAS (GARANTIA, NO_GARANTIA, FECHA_EMISION, SOCIO, DOCUMENTO, SERIE, SKU, CLASIFICACION, ESTADO)
VALUES (900001, 1001, ADD_MONTHS(SYSDATE, -1), 2, 900002, 'MRT-0001', 1001, 2, 'V');
INSERT IGNORE INTO WMS_RECONOCIMIENTO_GARANTIAS (CLASIFICACION, MES, PCT_RECONOCIMIENTO) VALUES
  (2, 0, 100), (2, 1, 90), (2, 2, 80), (2, 3, 70), (2, 4, 60), (2, 5, 50), (2, 6, 40), (2, 7, 30), (2, 8, 20), (2, 9, 10),
  (2, 10, 10), (2, 11, 10);
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES
  ('TDA_CuotsCreditoEKO', 'CAJA'), ('TDA_CuotsInstacredit', 'CAJA'), ('TDA_CuotsMULTICRED', 'CAJA'), ('TDA_DevolFONABE', 'CAJA');
INSERT IGNORE INTO WMS_GARANTIAS_X_CLASIFICACION (CLASIFICACION, TIPO_IMPRESION, IMPRESORA) VALUES (2, '0', 'Ticket'), (3, '0', 'Ticket');

-- DatosCliente (F3, Alt+F9): price lists are the classifications of catalog 1 (parameter CSS1): the walk-in
-- customer buys at retail, María López at wholesale (the products' prices in WMS_SKUS_X_CLASIFICACION); the
-- cashier may create and change customers.
INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES ('CSS1', '10', 'Catalogo de clientes 1: listas de precios');
INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION) VALUES
  (10, NULL, 'Listas de precios'), (11, 10, 'Precio detalle'), (12, 10, 'Precio mayoreo');
INSERT INTO WMS_SOCIOS_X_CLASIFICACION (SOCIO, CLASIFICACION) VALUES (1, 11), (2, 12);
INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION, PRECIO, MONEDA_PRECIO)
SELECT SKU, 12, ROUND(PRECIO_BASE * 0.9, -1), 1 FROM WMS_SKUS WHERE SKU BETWEEN 1001 AND 1004;
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('SEXO', 'F', 'Femenino'), ('SEXO', 'M', 'Masculino'), ('ESTADO', 'SJ', 'San José'), ('ESTADO', 'AL', 'Alajuela');
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_NewCustomer', 'CAJA'), ('TDA_AlterCustomer', 'CAJA');
-- new customers are numbered after the sample's
SELECT SETVAL(WMS_S_SOCIO, 100);

-- Linea (Alt+F3): a line may also be delivered at home.
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('SITUACION SKU', '2', 'Entrega a domicilio');
-- Series (Alt+S): a television sold with its serial numbers.
INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, UNIDAD_INVENTARIO, LLEVA_INVENTARIO, MANEJA_SERIES, MONEDA_PRECIO_BASE, PRECIO_BASE)
VALUES (1009, 'TV32', 'Televisor LED 32 pulgadas', 'UN', 'S', 'S', 1, 149000);
INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) VALUES (1, 1009, 5);

-- Cotizacion (Alt+C): the quotation (COTI) prints the POS document report XRDocumento, previewed first.
INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, DESCRIPCION, NOMBRE) VALUES (101, 'COTI', 'XRDocumento', 'Cotización', 'Cotización');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC00) VALUES
  ('DOCUMENTOS POS', 'COTI', 'Cotización', 1, 101, 'X'), ('TIPO DOCUMENTO', 'C', 'Cotización', NULL, NULL, NULL);
-- Constancia de regalo (Alt+F4): the gift receipt (CREG) prints XRConstanciaRegalo, previewed first.
INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, DESCRIPCION, NOMBRE) VALUES (102, 'CREG', 'XRConstanciaRegalo', 'Constancia de regalo', 'Constancia de regalo');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC00) VALUES ('DOCUMENTOS POS', 'CREG', 'Constancia de regalo', 1, 102, 'X');
-- Vales y pagarés (frmPayments after invoicing): a voucher or gift certificate (VALE) prints XRVale, the promissory note
-- of an invoice in instalments (PAGARE, F10's plans of more than one payment) XRPagare, both on the printer TICKET; a
-- voucher's print error is shown (OBMP 1; unset, the vouchers are not printed).
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES ('OBMP', '1', 'Mostrar los errores de impresión de vales');
INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, DESCRIPCION, NOMBRE) VALUES
  (103, 'VALE', 'XRVale', 'Vale o certificado de regalo', 'Vale'), (104, 'PAGARE', 'XRPagare', 'Pagaré', 'Pagaré');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES
  ('DOCUMENTOS POS', 'VALE', 'Vale', 1, 103, 'TICKET'), ('DOCUMENTOS POS', 'PAGARE', 'Pagaré', 1, 104, 'TICKET');
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_RecEfectivoEmpresa', 'CAJA'), ('TDA_ConsultaEfectivoEmpresa', 'CAJA');

-- Anticipos, Cobro de Facturas, Consolidación, Notas de Crédito (login F7, F8, Alt+F1, Alt+F3): a customer on credit
-- with two open invoices of the till's book; receipts printed as tickets in their format 5 (RP); the reasons of a credit note.
INSERT IGNORE INTO WMS_SOCIOS (SOCIO, SOCIO_ALTERNO, NIT, NOMBRE, CLIENTE, CREDITO, LIMITE_CREDITO, DESCUENTO_PRONTO_PAGO,
                               ACTIVO, EMPRESA, MONEDA) VALUES
  (21, 'C0021', '3-101-212121', 'Ferretería El Clavo', 'X', 'S', 500000, 2, 'X', 1, 1);
INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SERIE, NO_DOCUMENTO, EMPRESA, FECHA_EMISION, FECHA_VENCIMIENTO,
                            SITUACION, CAJA, SOCIO, USUARIO1, TOTAL, SALDO, BODEGA, MONEDA, CREADO_POR, CREADO_EL)
SELECT WMS_S_DOCUMENTO.NEXTVAL, 'F', 'A', n, 1, SYSDATE - INTERVAL d DAY, SYSDATE + INTERVAL 30 - d DAY, 3, 1, 21, 'CAJERO', t, t,
       1, 1, 'CAJERO', SYSDATE - INTERVAL d DAY
FROM (SELECT '9001' n, 20 d, 50000 t FROM DUAL UNION ALL SELECT '9002', 10, 30000 FROM DUAL) f;
-- their lines (A-9001: 4 frying pans, A-9002: 12 pairs of gloves), the stock they took
INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, DESCUENTO, USUARIO, BODEGA)
SELECT DOCUMENTO, 1, CASE NO_DOCUMENTO WHEN '9001' THEN 1004 ELSE 1008 END, CASE NO_DOCUMENTO WHEN '9001' THEN 4 ELSE 12 END,
       CASE NO_DOCUMENTO WHEN '9001' THEN 12500 ELSE 2500 END, 0, 'CAJERO', 1
FROM WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND SERIE = 'A' AND NO_DOCUMENTO IN ('9001', '9002');
UPDATE WMS_INVENTARIOS SET EXISTENCIA = EXISTENCIA - CASE SKU WHEN 1004 THEN 4 ELSE 12 END WHERE BODEGA = 1 AND SKU IN (1004, 1008);
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'RP', 'Recibo', 1, 2, 'Ticket', '5'), ('DOCUMENTOS TIENDA', 'NC', 'Nota de crédito', 1, 2, 'Ticket', '3'),
  ('TIPO NOTA CREDITO', '1', 'Precio mal cobrado', NULL, NULL, NULL, NULL), ('TIPO NOTA CREDITO', '2', 'Descuento posterior', NULL, NULL, NULL, NULL),
  ('TIPO NOTA CREDITO', '3', 'Producto dañado', NULL, NULL, NULL, NULL);

-- Devoluciones: returns within 30 days of the invoice (DVFD); the cashier may refund in cash, by voucher, by cheque
-- and as store credit (DEV_*), the supervisor authorizes returns of other stores' invoices; the reasons of a return and the reception types; the till's credit-note book (series
-- NC); the credit note (NC), the payment voucher (CP) and the refund voucher (VA) printed as tickets.
INSERT INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION)
SELECT 'DVFD', '30', 'Dias para devolver una factura' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM CG_PARAMETERS WHERE PARAMETER = 'DVFD');
INSERT INTO CG_MODULE_ROLES (MODULE, ROLE)
SELECT m, 'CAJA' FROM (SELECT 'TDA_DEV_EFECTIVO' m UNION ALL SELECT 'TDA_DEV_VALE' UNION ALL SELECT 'TDA_DEV_CHEQUE'
                       UNION ALL SELECT 'TDA_DEV_ACREDITAR') t
WHERE NOT EXISTS (SELECT 1 FROM CG_MODULE_ROLES r WHERE r.MODULE = t.m AND r.ROLE = 'CAJA');
INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) SELECT 'TDA_DevolETiendas', 'SUPERVISOR' FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM CG_MODULE_ROLES WHERE MODULE = 'TDA_DevolETiendas' AND ROLE = 'SUPERVISOR');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02)
SELECT d, v, m, c, t, p, f FROM (
  SELECT 'MOTIVO DEVOLUCION POS' d, '1' v, 'Producto defectuoso' m, NULL c, NULL t, NULL p, NULL f
  UNION ALL SELECT 'MOTIVO DEVOLUCION POS', '2', 'No era lo que buscaba', NULL, NULL, NULL, NULL
  UNION ALL SELECT 'TIPO RECEPCION', '1', 'Normal', NULL, NULL, NULL, NULL
  UNION ALL SELECT 'TIPO RECEPCION', '2', 'Aviso (recoger)', NULL, NULL, NULL, NULL
  UNION ALL SELECT 'DOCUMENTOS TIENDA', 'NC', 'Nota de crédito', 1, 2, 'Ticket', '3'
  UNION ALL SELECT 'DOCUMENTOS TIENDA', 'CP', 'Comprobante de pago', 1, 2, 'Ticket', '1'
  UNION ALL SELECT 'DOCUMENTOS TIENDA', 'VA', 'Vale por devolución', 1, 2, 'Ticket', '2') t
WHERE NOT EXISTS (SELECT 1 FROM CG_REF_CODES r WHERE r.RV_DOMAIN = t.d AND r.RV_LOW_VALUE = t.v);
INSERT INTO WMS_TALONARIOS_NC (CAJA, SERIE, NUMERO_DESDE, NUMERO_HASTA, ULTIMO_NUMERO, AVISO) VALUES (1, 'NC', 1, 1000, 0, 10);

-- Pedidos (the sale screen's orders): bulbs three for the price of two (FOCO60, a year from today); the message before payment.
INSERT IGNORE INTO WMS_OFERTAS_NX1 (OFERTA, TIPO, DESCRIPCION, VALIDA_DESDE, VALIDA_HASTA) VALUES
  (1, 'NX1', 'Bombillos: 3 por el precio de 2', TRUNC(SYSDATE), ADDDATE(TRUNC(SYSDATE), 365));
INSERT IGNORE INTO WMS_SKUS_X_OFERTA_NX1 (OFERTA, SKU, CANTIDAD, PRECIO) VALUES (1, 1003, 3, 2500);
UPDATE CG_PARAMETERS SET VALUE = '1' WHERE PARAMETER = 'PAMP';
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('TMAP', 'Recuerde ofrecer los certificados de regalo de la tienda.', 'Mensaje antes del pago (PAMP = 1)');
-- Vouchers: the products of a voucher redeemed on an order (SPIV) and of a gift certificate sold (SPIC), no stock items;
-- a store voucher of 5,000 to redeem (number 5001) and one already used (5002).
INSERT IGNORE INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, UNIDAD_INVENTARIO, LLEVA_INVENTARIO, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES
  (1090, 'CANJEVALE', 'Canje de vale o certificado', 'UN', 'N', 1, 0), (1091, 'CERTREGALO', 'Certificado de regalo', 'UN', 'N', 1, 0);
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('SPIV', '1090', 'Producto del canje de vales'), ('SPIC', '1091', 'Producto del certificado de regalo');
INSERT IGNORE INTO DOC_VALES (VALE, ESTADO, TIPO, SOCIO, MONTO, VENCE_EL, CREADO_POR, CREADO_EL) VALUES
  (5001, 'E', 'D', 2, 5000, ADDDATE(TRUNC(SYSDATE), 180), 'SUPERVISOR', SYSDATE),
  (5002, 'C', 'D', 2, 2000, ADDDATE(TRUNC(SYSDATE), 180), 'SUPERVISOR', SYSDATE);
-- Financing plans (F10): cash, a card surcharge of 5 %, 3 and 6 payments with 10 and 18 %.
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC01, RV_MPNC02)
SELECT 'PLANES FINANCIAMIENTO', v, m, p, r FROM (SELECT '1' v, 'Contado' m, 1 p, 0 r UNION ALL SELECT '2', 'Recargo tarjeta 5 %', 1, 5
  UNION ALL SELECT '3', '3 pagos', 3, 10 UNION ALL SELECT '4', '6 pagos', 6, 18) t
WHERE NOT EXISTS (SELECT 1 FROM CG_REF_CODES WHERE RV_DOMAIN = 'PLANES FINANCIAMIENTO');

-- Retiros: the cashier enters the shift's cash withdrawals.
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Retiros', 'CAJA');

-- Resumen de Jornada: the cashier prints the shift's summary from the close (F10).
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_ResumenJornada', 'CAJA');

-- Registro por Cajero: the cashier saves and closes the shift's register.
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_AlmRegxCajero', 'CAJA');

-- Diccionario: the languages the configuration offers (Idiomas.xml) by their code.
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('IDIOMA', 'ES', 'Español'), ('IDIOMA', 'EN', 'English');

-- CierreTarjetas: the till's BNCR terminal (issuer 2), the EVERTEC link of the echo test (BDW).
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES ('BDW', 'EPS', 'Enlace EVERTEC de la prueba de eco');
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_CierreTrans', 'CAJA');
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

-- Puntos: the points and gift-card service (stubs/Servicios, its cards in stubs/Servicios/tarjetas.txt) answers at URPT
-- (./start sets its port), company EMPT, branch SUPT; one point per colón (FAPT), points earned from invoices of
-- 1,000 on (MIPT); gift cards of 20 digits (LGC); the payment screen's Mis Puntos (16) and Gift Card (14); the till
-- pays with points.
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('URPT', 'http://127.0.0.1:4307/', 'URL base del servicio de puntos (termina en /)'),
  ('EMPT', '1', 'Codigo de empresa en el servicio de puntos'), ('SUPT', '1', 'Codigo de sucursal en el servicio de puntos'),
  ('FAPT', '1', 'Puntos por unidad de moneda'), ('MIPT', '1000', 'Monto minimo de factura que acumula puntos'),
  ('LGC', '20', 'Largo del numero de tarjeta de regalo');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('TIPO PAGO', '16', 'Mis Puntos'), ('TIPO PAGO', '14', 'Gift Card');
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_PagarconPTS', 'CAJA');
-- cards rise to category 2 once their invoices reach 50,000 (the points service is told, FrmCambCatTarj)
INSERT IGNORE INTO PTS_CATEGORIAS (ID_TIPO, MONTO_MINIMO) VALUES (2, 50000);

-- Vouchers BCR (FrmBCROpcs, from F3 Anulaciones and Alt+F2 ReImpresiones): the card voucher's print format (VOO).
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC02) VALUES ('DOCUMENTOS TIENDA', 'VOO', 'Voucher de tarjeta', '1');

-- Devoluciones, the region step: goods returned to be picked up (reception Aviso) ask for the address and the region,
-- chosen (frmRegionGeografica) among the regions under classification CRG.
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES ('CRG', '9100', 'Clasificacion raiz de las regiones geograficas');
INSERT IGNORE INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION) VALUES
  (9100, NULL, 'Regiones'), (9101, 9100, 'Gran Área Metropolitana'), (9102, 9101, 'San José'), (9103, 9101, 'Heredia'),
  (9104, 9100, 'Zona Norte'), (9105, 9104, 'San Carlos');
-- Reportes (configuration F10): the store's reports its menu lists (RV_HIGH_VALUE), previewed: the sales indicators
-- and the sales by category.
INSERT IGNORE INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, NOMBRE) VALUES
  (130, 'INDI', 'XRIndicadores', 'Indicadores de venta'), (131, 'VXCA', 'XRVentaCategoria', 'Venta por categoría');
INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_DESCRIPTION, RV_HIGH_VALUE, RV_MPNC01, RV_MPNC02, RV_MPCC00)
SELECT 'DOCUMENTOS POS', t.c, t.m, t.d, t.h, 1, t.i, 'X' FROM (
  SELECT 'INDI' c, 'Indicadores de venta' m, 'Venta bruta, impuesto, venta neta, descuentos, anulaciones y ajustes' d, '1' h, 130 i FROM DUAL
  UNION ALL SELECT 'VXCA', 'Venta por categoría', 'Venta neta por categoría y día de la semana', '2', 131 FROM DUAL) t
WHERE NOT EXISTS (SELECT 1 FROM CG_REF_CODES r WHERE r.RV_DOMAIN = 'DOCUMENTOS POS' AND r.RV_LOW_VALUE = t.c);

-- ClaroNicaragua: the receipt of a Claro Nicaragua top-up (DOCUMENTOS TIENDA RHM, format 4, printed by Impresion on its
-- own printer, Cuentas): the store, the date, the cashier and the total in colones.
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'RHM', 'Recarga Claro Nicaragua', 1, 2, 'Ticket', '4');
INSERT IGNORE INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES
  (4, 10, 1, 'Comercial de Ejemplo S.A.', 'Courier New', 8, 3), (4, 20, 1, 'RECARGA CLARO NICARAGUA', 'Courier New', 8, 3),
  (4, 30, 802, NULL, 'Courier New', 8, 3), (4, 40, 819, NULL, 'Courier New', 8, 3), (4, 50, 809, NULL, 'Courier New', 8, 3);
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE,
  TAMAÑOE, TIPO_LETRAE)
SELECT IMPRESION, SECUENCIA, 1, CASE WHEN VARIABLE = 1 THEN 2 ELSE 1 END, 200,
       CASE VARIABLE WHEN 802 THEN 'Fecha: ' WHEN 819 THEN 'Cajero: ' WHEN 809 THEN 'TOTAL: ' END, 8, 'Courier New',
       CASE WHEN VARIABLE = 1 THEN 2 ELSE 1 END, 200, 8, 'Courier New'
  FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 4;

-- ServiciosBN: BNCR bills (Alt+R, Servicios) are paid through the bank's service (stubs/Servicios, Bncr.cs, its agreements
-- and bills in stubs/Servicios/convenios.txt) as bank 151, agency 1, channel 7 (WMS_PARAM_PAGO_SERV); reversing a payment
-- takes the supervisor (RevBNServ).
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_RevBNServ', 'SUPERVISOR');

-- WesternUnion: the cashier's sends and payments made on Western Union's page (Alt+R, Alt+W, Comprobantes) waiting for
-- their receipt (DOCUMENTOS TIENDA RWU, format 191, printed by Impresion on its own printer, Cuentas).
INSERT IGNORE INTO WMS_WU_TRANSACCIONES (ID, TIPO, USUARIO, FECHA, REMITENTE, BENEFICIARIO, PAIS, MONTO, CARGO) VALUES
  ('4410029876', 'E', 'CAJERO', SYSDATE, 'Marta Rojas Brenes', 'José Rojas', 'Nicaragua', 50000, 4500),
  ('7730015542', 'P', 'CAJERO', SYSDATE, 'Luis Castro', 'Elena Castro Vega', 'Estados Unidos', 120000, NULL);
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPNC02, RV_MPNC03, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'RWU', 'Comprobante Western Union', 1, 2, 'Ticket', '191');
INSERT IGNORE INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION) VALUES
  (191, 10, 1, 'Comercial de Ejemplo S.A.', 'Courier New', 8, 3), (191, 20, 1, 'COMPROBANTE WESTERN UNION', 'Courier New', 8, 3),
  (191, 30, 802, NULL, 'Courier New', 8, 3), (191, 40, 819, NULL, 'Courier New', 8, 3), (191, 50, 809, NULL, 'Courier New', 8, 3);
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE,
  TAMAÑOE, TIPO_LETRAE)
SELECT IMPRESION, SECUENCIA, 1, CASE WHEN VARIABLE = 1 THEN 2 ELSE 1 END, 200,
       CASE VARIABLE WHEN 802 THEN 'Fecha: ' WHEN 819 THEN 'Cajero: ' WHEN 809 THEN 'TOTAL: ' END, 8, 'Courier New',
       CASE WHEN VARIABLE = 1 THEN 2 ELSE 1 END, 200, 8, 'Courier New'
  FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 191;
-- Afiliacion (login Alt+F6): the provinces (San José by default) with some of their cantons and districts, two
-- associations, the store's cardholders of the points service's sample cards; the cashier modifies data, replaces
-- cards and links Credi-E customers, the supervisor allows an enrolment without phone or e-mail.
INSERT IGNORE INTO WMS_PROVINCIAS (PROVINCIA, POR_DEFECTO) VALUES ('Alajuela', 'N'), ('Cartago', 'N'), ('Guanacaste', 'N'),
  ('Heredia', 'N'), ('Limón', 'N'), ('Puntarenas', 'N'), ('San José', 'S');
INSERT IGNORE INTO WMS_DISTRITOS (PROVINCIA, CANTON, DISTRITO) VALUES ('San José', 'Central', 'Carmen'),
  ('San José', 'Central', 'Merced'), ('San José', 'Escazú', 'San Rafael'), ('Alajuela', 'Central', 'San José'),
  ('Cartago', 'Central', 'Oriental'), ('Heredia', 'Central', 'Mercedes'), ('Guanacaste', 'Liberia', 'Liberia'),
  ('Puntarenas', 'Central', 'Puntarenas'), ('Limón', 'Central', 'Limón');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC01) VALUES
  ('ASOCIACIONES', '1', 'Asociación Solidarista Ferretera', 'ASF'), ('ASOCIACIONES', '2', 'Asociación de Educadores', 'ADE');
INSERT IGNORE INTO WMS_CLIENTES_PUNTOS (TARJETA, CEDULA, NOMBRE, APELLIDO1, APELLIDO2, PERTENECE_A, CREADO_EL) VALUES
  ('60000000000000000001', '1-0101-0101', 'Ana', 'Mora', 'Solis', 'MisPts', SYSDATE),
  ('60000000000000000002', '2-0202-0202', 'Luis', 'Rojas', 'Vega', 'MisPts', SYSDATE);
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_ModDatsAfi', 'CAJA'), ('TDA_RePlasAfi', 'CAJA'),
  ('TDA_TARJPTSCREDIE', 'CAJA'), ('TDA_AFI_TEL', 'SUPERVISOR'), ('TDA_AFI_CORREO', 'SUPERVISOR');
-- Asociaciones (payment screen Alt+A): part of the invoice paid by the customer's association with its slip number; above
-- the customer's credit the supervisor allows it.
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('TIPO PAGO', '31', 'Asociaciones');
-- Credix, Credi-E and Monedero Aló: the services' stand-in (stubs/Servicios, accounts in stubs/Servicios/tarjetas.txt)
-- with the store's users (Credix USRC/PWDC, Genesis USRG/PWDG, Aló Express entity ENTM, user USRM, password PWDM);
-- the payment screen's Credix (32, Alt+C), Monedero Aló (33, Alt+M) and Credi-E (34, Alt+E), and their voids.
INSERT IGNORE INTO CG_PARAMETERS (PARAMETER, VALUE, DESCRIPTION) VALUES
  ('USRC', 'CREDIX', 'Usuario del servicio Credix'), ('PWDC', 'credix', 'Clave del servicio Credix'),
  ('USRG', 'GENESIS', 'Usuario del servicio Genesis (Credi-E)'), ('PWDG', 'genesis', 'Clave del servicio Genesis (Credi-E)'),
  ('ENTM', '1', 'Entidad en Alo Express (Monedero)'), ('USRM', 'ALO', 'Usuario de Alo Express (Monedero)'),
  ('PWDM', 'alo', 'Clave de Alo Express (Monedero)');
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('TIPO PAGO', '32', 'Credix'), ('TIPO PAGO', '33', 'Monedero Aló'), ('TIPO PAGO', '34', 'Credi-E');
INSERT IGNORE INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_Credix', 'CAJA'), ('TDA_Monedero', 'CAJA'),
  ('TDA_CredicuotasEk', 'CAJA'), ('TDA_AnlrCrdx', 'CAJA'), ('TDA_AnlrMA', 'CAJA');
-- Gift cards (POS F9): the certificate's product, which an electronic gift card's line also uses, has stock to be sold.
INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA) SELECT 1, 1091, 1000 FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM WMS_INVENTARIOS WHERE BODEGA = 1 AND SKU = 1091);

-- Vouchers: the print formats of the vouchers the store's print script prints on the printer Ticket (WMS_P_GENERAR_IMPRVO):
-- 192 the card terminal's (VOO, and VOC the customer's copy), 193 Credix's (VCX card, VCXP PIN), 194 Monedero Aló's (VMA).
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_MPCC00, RV_MPCC02) VALUES
  ('DOCUMENTOS TIENDA', 'VOC', 'Voucher de tarjeta, copia', 'Ticket', '192'), ('DOCUMENTOS TIENDA', 'VCX', 'Voucher Credix', 'Ticket', '193'),
  ('DOCUMENTOS TIENDA', 'VCXP', 'Voucher Credix con PIN', 'Ticket', '193'), ('DOCUMENTOS TIENDA', 'VMA', 'Voucher Monedero Aló', 'Ticket', '194');
UPDATE CG_REF_CODES SET RV_MPCC02 = '192' WHERE RV_DOMAIN = 'DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO';
INSERT IGNORE INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR)
SELECT f.i, l.s, l.v, CASE WHEN l.s = 20 THEN f.t ELSE l.x END FROM
  (SELECT 192 i, 'VOUCHER TARJETA' t FROM DUAL UNION ALL SELECT 193, 'VOUCHER CREDIX' FROM DUAL UNION ALL SELECT 194, 'VOUCHER MONEDERO ALÓ' FROM DUAL) f,
  (SELECT 10 s, 1 v, 'Comercial de Ejemplo S.A.' x FROM DUAL UNION ALL SELECT 20, 1, NULL FROM DUAL UNION ALL SELECT 30, 824, NULL FROM DUAL
   UNION ALL SELECT 40, 802, NULL FROM DUAL UNION ALL SELECT 50, 816, NULL FROM DUAL UNION ALL SELECT 60, 803, NULL FROM DUAL
   UNION ALL SELECT 70, 804, NULL FROM DUAL UNION ALL SELECT 80, 801, NULL FROM DUAL UNION ALL SELECT 90, 30, NULL FROM DUAL
   UNION ALL SELECT 100, 813, NULL FROM DUAL UNION ALL SELECT 110, 809, NULL FROM DUAL UNION ALL SELECT 120, 819, NULL FROM DUAL
   UNION ALL SELECT 130, 9, NULL FROM DUAL UNION ALL SELECT 140, 1, 'Firma: ______________________' FROM DUAL) l
WHERE (f.i = 194 OR l.v NOT IN (803, 804)) AND (f.i <> 194 OR l.v <> 816);
INSERT IGNORE INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ENCABEZADO)
SELECT IMPRESION, SECUENCIA, 1, CASE VARIABLE WHEN 802 THEN 'Fecha: ' WHEN 816 THEN 'Tarjeta: ' WHEN 803 THEN 'Cédula: ' WHEN 804 THEN 'Nombre: '
         WHEN 801 THEN 'Autorización: ' WHEN 30 THEN 'Referencia: ' WHEN 813 THEN 'Documento: ' WHEN 809 THEN 'Monto: ' WHEN 819 THEN 'Cajero: ' END
  FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION IN (192, 193, 194);
