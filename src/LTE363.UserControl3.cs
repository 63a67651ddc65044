namespace TALVEBEX
{
    /// <summary>Data point page of LTE363/LTE892F.</summary>
    public class UserControl3 : DataPointPage<DataCollectClass>
    {
    }
}
