namespace TALVEBEX
{
    /// <summary>
    /// The device models that a form tells apart by the version string. The TELLAVIA_* names,
    /// TALVEBEX and LTE363 are other names of the same models as the TAS_* names.
    /// </summary>
    public enum eName
    {
        Unknow,
        TAS_LTE_363,
        TAS_LTE_363E,
        TAS_LTE_4G,
        TAS_LTE_892C,
        TAS_LTE_892CE,
        TAS_LTE_894D,
        TAS_LTE_892F_WIFI,
        TAS_LTE_892F_B13,
        TAS_LTE_4G_BAG,
        TAS_LTE_CAT4,
        TAS_LTE_360,
        E39,
        EC800,
        FATEK_103N,
        DRANOVAN_LTE_363E,
        DRANOVAN_LTE_892CE,
        AI369ME_X,
        LTE363 = TAS_LTE_363,
        TELLAVIA_363 = TAS_LTE_363,
        TELLAVIA_363E = TAS_LTE_363E,
        TELLAVIA_4G = TAS_LTE_4G,
        TALVEBEX = TAS_LTE_363,
    }
}
