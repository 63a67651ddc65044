namespace TALVEBEX
{
    /// <summary>
    /// The device models that a form tells apart by the version string. The TELLAVIA_* names,
    /// TALVEBEX and LTE363 are other names of the same models as the TAS_* names; so are the
    /// names the LTE363/LTE892F gates test where their twin gates test TAS_LTE_363/363E/892CE.
    /// </summary>
    public enum eName
    {
        TAS_LTE_363,
        TAS_LTE_363E,
        TAS_LTE_4G,
        TAS_LTE_892C,
        TAS_LTE_892CE,
        TAS_LTE_894D,
        TAS_LTE_4G_BAG,
        TAS_LTE_CAT4,
        E39,
        EC800,
        FATEK_103N,
        AI369ME_X,
        Unknow = TAS_LTE_363,
        TAS_LTE_892F_WIFI = TAS_LTE_363,
        TAS_LTE_892F_B13 = TAS_LTE_363,
        TAS_LTE_360 = TAS_LTE_363,
        DRANOVAN_LTE_363E = TAS_LTE_363E,
        DRANOVAN_LTE_892CE = TAS_LTE_892CE,
        LTE363 = TAS_LTE_363,
        TELLAVIA_363 = TAS_LTE_363,
        TELLAVIA_363E = TAS_LTE_363E,
        TELLAVIA_4G = TAS_LTE_4G,
        TALVEBEX = TAS_LTE_363,
    }
}
