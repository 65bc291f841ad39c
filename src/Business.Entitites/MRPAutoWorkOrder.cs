namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The automatic work order of the MRP run; this library holds it only as a type.
    /// </summary>
    public class MRPAutoWorkOrder
    {
    }
}
