using System;
using System.ComponentModel;
using System.Reflection;
using ZalviLor;

// Prints what System.Convert makes of each value on the command line, then the labels of
// one combination of security kinds.
foreach (string value in args)
{
	Console.WriteLine(value);
	Show("bool", () => Convert.ToBoolean(ZalviLorValueConverter.Convert(value)));
	Show("date", () => Convert.ChangeType(ZalviLorValueConverter.Convert(value), typeof(DateTime?)));
	Show("double", () => Convert.ToDouble(ZalviLorValueConverter.Convert(value)));
}

eSecTypes kinds = eSecTypes.Stock | eSecTypes.Bond;
Console.WriteLine(kinds);
foreach (eSecTypes k in Enum.GetValues(typeof(eSecTypes)))
	if ((kinds & k) == k)
		Console.WriteLine($"  {k}: {typeof(eSecTypes).GetField(k.ToString()).GetCustomAttribute<DescriptionAttribute>().Description}");

static void Show(string target, Func<object> convert)
{
	try { Console.WriteLine($"  {target}: {convert()}"); }
	catch (Exception e) { Console.WriteLine($"  {target}: {e.Message}"); }
}
