namespace Elmerex.Generator.CanCommon.Common.CommonIntermediate
{
    /// <summary>
    /// The numbers of the intermediate items: they run in the order of these numbers. The Hoh table
    /// fills BufferIndex before the Filter, TMIE and HWUnitInfo tables read it, and GAFLCFG fills the
    /// filter totals before HWUnitInfo; the U2x and U2A6 overrides keep these numbers.
    /// </summary>
    public enum IntermediateName
    {
        VERSIONINFORMATION = 100,
        CANGLOBLALSYMBOLS = 172,
        CAN_GAAGAFLCFGCONFIG = 245,
        CAN_RSCANn_RXFIFO_INTERRUPT = 409,
        CAN_PHYIDX_UNIT = 420,
        CAN_GAAPHYSICALCONTROLLERTOINDEX = 436,
        CANCONF_CANHARDWAREOBJECT = 440,
        CANCONF_CANCONTROLLER = 445,
        CAN_CONFIG = 450,
        CAN_CONTROLLERm_BUSOFF_INTERRUPT = 500,
        CAN_CONTROLLERm_WAKEUP_INTERRUPT = 510,
        CAN_CONTROLLERm_RX_INTERRUPT = 522,
        CAN_CONTROLLERm_TX_INTERRUPT = 530,
        CANPARAMS_ONOFF = 604,
        CANPARAMS_DEMEVENT = 610,
        CAN_GAAHOHCONFIG = 706,
        CAN_GAABAUDRATECONFIG = 715,
        CAN_GAACONFIG = 720,
        CAN_GAACONTROLLERPBCONFIG = 730,
        CAN_GAACONTROLLERPCCONFIG = 867,
        CAN_GAAFILTERCONFIG = 950,
        CANGAAHWUNITINFO = 1079,
        CAN_GAATIMEENABLECONFIG = 1268,
        CAN_GAAREGS = 1293,
    }
}
