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

-- MediosPago: the payment types of the payment screen (4 cheque, 5 credit, 6 vouchers, 10 deposit, 12 exemption,
-- 15 advances, 25 transfer, 30 layaway); card issuers (EMISOR), banks (BANCOS), authorisation means, the
-- till's card terminals; the card is charged through FrmEmisor (EMI 2); manual invoices dated up to 5 days
-- back (DIFM), layaways due in 30 days (PLAP); María López pays by cheque and on credit (limit 50,000, 30
-- days) and has an advance of 10,000.
INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES
  ('TIPO PAGO', '4', 'Cheque'), ('TIPO PAGO', '5', 'Crédito'), ('TIPO PAGO', '6', 'Vales'),
  ('TIPO PAGO', '10', 'Depósito'), ('TIPO PAGO', '12', 'Exención'), ('TIPO PAGO', '15', 'Anticipo'),
  ('TIPO PAGO', '25', 'Transferencia'), ('TIPO PAGO', '30', 'Apartado'),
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

-- Puntos: the points and gift-card service (stubs/Puntos, its cards in stubs/Puntos/tarjetas.txt) answers at URPT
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
