namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The rate selection setup that a transaction carries; this library holds it only as a type.
    /// </summary>
    public class RateSelectionSetup
    {
    }
}
