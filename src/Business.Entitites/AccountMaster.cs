namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// An account (party) whose fields are checked by name against the tax master field list.
    /// </summary>
    public class AccountMaster
    {
        public string AccountName { get; set; } = string.Empty;
    }
}
