namespace TALVEBEX
{
    /// <summary>Public page of LTE892F: the same fields and read buttons as LTE363's.</summary>
    public class UserControl2_892F : UserControl2
    {
    }
}
