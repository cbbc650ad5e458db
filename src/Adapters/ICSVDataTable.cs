namespace ZalviLor.Adapters
{
    /// <summary>
    /// The table that IAdapter.Fill loads into and IAdapter.Update saves from.
    /// </summary>
    public interface ICSVDataTable
    {
    }
}
