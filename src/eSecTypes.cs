using System;

namespace ZalviLor
{
    /// <summary>
    /// Each member is a single bit, so several kinds can be combined and tested with bitwise AND.
    /// Each Description attribute holds the Hebrew label shown for that kind.
    /// </summary>
    public enum eSecTypes
    {
        [System.ComponentModel.Description("מניה")]
        Stock = 1,        
        [System.ComponentModel.Description("איגרת חוב")]
        Bond = 2,        
        [System.ComponentModel.Description("נגזרים")]
        Option = 1 << 2,        
        [System.ComponentModel.Description("מדד")]
        Index = 1 << 3,
        [System.ComponentModel.Description("קרן נאמנות")]
        MutualFund = 1 << 4, 
        [System.ComponentModel.Description("סחורה")]
        Commodity = 1 << 6,
        [System.ComponentModel.Description("המרה")]
        Convertible = 1 << 7,
        [System.ComponentModel.Description("אופציה")]
        Warrant = 1 << 8,
        [System.ComponentModel.Description("מטבע")]
        Currency = 1 << 9,
        [System.ComponentModel.Description("חוזה עתידי")]
        Future = 1 << 14,
        [System.ComponentModel.Description("מקמ")]
        Makam = 2 << 14
    }
}
