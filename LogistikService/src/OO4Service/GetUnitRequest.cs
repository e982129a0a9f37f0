namespace OO4Service
{
    /// <summary>
    /// <para>Returns the UOM table, nrOfDecimals et.c.</para>
    /// </summary>
    public class GetUnitRequest : GenericRequest
    {
    }
}
