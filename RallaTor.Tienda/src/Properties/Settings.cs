using System.Configuration;

namespace RallaTor.Tienda.Properties
{
    /// <summary>
    /// Settings of the program (app.config, section RallaTor.Tienda.Properties.Settings): the
    /// addresses of the outside services, which default to this machine (web services on port
    /// 8088), where their stand-ins answer.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/consultasocket")]
        public string Tienda_com_cybetia_pruebas1_consultasocket { get { return (string)this["Tienda_com_cybetia_pruebas1_consultasocket"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/credix/WsService")]
        public string Tienda_com_credix_qaconectividad_Webservices_Model_WsService { get { return (string)this["Tienda_com_credix_qaconectividad_Webservices_Model_WsService"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/bncr/Convenios")]
        public string Tienda_cr_fi_bncr_wservices_Convenios { get { return (string)this["Tienda_cr_fi_bncr_wservices_Convenios"]; } }

        /// <summary>User and password the store signs in to the BNCR bill-payment service with.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BNUsuario { get { return (string)this["BNUsuario"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BNClave { get { return (string)this["BNClave"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/WSQCARGA/ws_consultasocket")]
        public string Tienda_WSQCARGA_ws_consultasocket { get { return (string)this["Tienda_WSQCARGA_ws_consultasocket"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/aloprepago/Recargas")]
        public string Tienda_com_aloprepago_www_Recargas { get { return (string)this["Tienda_com_aloprepago_www_Recargas"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/WSPAGOOL/ws_pagool")]
        public string Tienda_WSPAGOOL_ws_pagool { get { return (string)this["Tienda_WSPAGOOL_ws_pagool"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/AloExpress/INTEGRACIONSP")]
        public string Tienda_Aloprepago_AloExpress_INTEGRACIONSP { get { return (string)this["Tienda_Aloprepago_AloExpress_INTEGRACIONSP"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/HablaMas/WSgenericRT")]
        public string Tienda_HablaMas_WSgenericRT { get { return (string)this["Tienda_HablaMas_WSgenericRT"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/wsGenesis/Service")]
        public string Tienda_wsGenesis_Service { get { return (string)this["Tienda_wsGenesis_Service"]; } }

        /// <summary>Host and port of the Polinet ISO channel used by the service payments.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("127.0.0.1")]
        public string PolinetHost { get { return (string)this["PolinetHost"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("7001")]
        public string PolinetPort { get { return (string)this["PolinetPort"]; } }

        /// <summary>Milliseconds the Polinet ISO channel waits to connect and for a reply.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("30000")]
        public string PolinetTimeout { get { return (string)this["PolinetTimeout"]; } }

        /// <summary>Page the Western Union panel shows for a money transfer.</summary>
        [ApplicationScopedSetting, DefaultSettingValue("http://127.0.0.1:8088/WesternUnion")]
        public string WesternUnionUrl { get { return (string)this["WesternUnionUrl"]; } }
    }
}
