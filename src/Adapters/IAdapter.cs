/*
 * Contract exposing an ICSVDataTable with Initialize, Fill and Update operations.
 */
using System.Data.SqlClient;

namespace ZalviLor.Adapters
{
    public interface IAdapter
    { 
        ICSVDataTable Data { get;}
        void Initialize();
        void Fill();
        void Update();
    }
}
