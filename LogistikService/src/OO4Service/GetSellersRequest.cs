using System.Web;

namespace OO4Service
{
    /// <summary>
    /// <para>This is used to retrieve the seller and buyer registers. The response will only contain
    /// valid sellers and buyers.
    /// Note that this returns the exact same information as GetRegister, except
    /// that is has filtered away the not valid sellers and buyers.</para>
    /// 
    /// <para>This call requires a valid session.</para>
    /// 
    /// <para>This request doesn't contain any input parameters.</para>
    /// </summary>
    public class GetSellersRequest : GenericRequest
    { }
}
