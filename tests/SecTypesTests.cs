using System.ComponentModel;
using System.Reflection;
using Xunit;

namespace ZalviLor.Tests
{
    /// <summary>
    /// Combines security kinds and reads back their Hebrew labels.
    /// </summary>
    public class SecTypesTests
    {
        [Fact]
        public void CombinedKindsAreToldApartAndLabelsReadBack()
        {
            eSecTypes kinds = eSecTypes.Stock | eSecTypes.Option;

            Assert.Equal(eSecTypes.Option, kinds & eSecTypes.Option);
            Assert.Equal((eSecTypes)0, kinds & eSecTypes.Bond);
            Assert.Equal((eSecTypes)0, eSecTypes.Future & eSecTypes.Bond);
            // "מניה" written as escapes, so only a wrongly saved src/eSecTypes.cs fails here.
            Assert.Equal("\u05DE\u05E0\u05D9\u05D4", typeof(eSecTypes).GetField(nameof(eSecTypes.Stock))
                .GetCustomAttribute<DescriptionAttribute>().Description);
        }
    }
}
