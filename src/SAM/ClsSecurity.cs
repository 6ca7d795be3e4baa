namespace WELNONO.SAM
{
    /// <summary>
    /// The security class of the locker module; the account creation screen only creates it.
    /// </summary>
    public class ClsSecurity
    {
    }
}
