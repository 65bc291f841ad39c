namespace VellaNo.Entities
{
    /// <summary>
    /// The tax portal's answer to an authorisation request; the session holds it only as a type.
    /// </summary>
    public class AuthorizeTokenResponse
    {
    }
}
