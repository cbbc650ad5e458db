/*
 * Checks how values wrapped by ZalviLorValueConverter.Convert come out of System.Convert's
 * ToBoolean, ToDateTime and ChangeType calls. Each test asserts either the converted result or the
 * exception expected for refused text or unsupported targets.
 */
using System;
using System.Globalization;
using Xunit;

namespace ZalviLor.Tests
{
	/// <summary>
	/// Hands ZalviLorValueConverter to System.Convert as a caller does.
	/// </summary>
	public class ValueConverterTests
	{
		static ZalviLorValueConverter Value(string s)
		{
			return ZalviLorValueConverter.Convert(s);
		}

		[Fact]
		public void TextToBoolReadsBothListsInAnyCaseAndRefusesOtherText()
		{
			Assert.True(Convert.ToBoolean(Value("Yes")));
			Assert.False(Convert.ToBoolean(Value("0")));
			Assert.Throws<FormatException>(() => Convert.ToBoolean(Value("maybe")));
			Assert.Throws<FormatException>(() => Convert.ToBoolean(Value("")));
		}

		[Fact]
		public void TextToDateIsDayFirstAlsoAsNullableTarget()
		{
			// Fixes the current culture so the expected results do not change with the machine's
			// settings.
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			DateTime expected = new DateTime(1999, 1, 31);

			Assert.Equal(expected, Convert.ToDateTime(Value("310199")));
			Assert.Equal(expected, Convert.ToDateTime(Value("31-01-1999")));
			Assert.Equal(expected, (DateTime)Convert.ChangeType(Value("310199"), typeof(DateTime?)));
			// Year-first text is expected to be refused, so only day-first forms such as 310199 or
			// 31-01-1999 read as this date.
			Assert.Throws<FormatException>(() => Convert.ToDateTime(Value("1999-01-31")));
		}

		[Fact]
		public void TextToNumberParsesSupportedTargetsAndRefusesTheRest()
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

			Assert.Equal(42, Convert.ChangeType(Value("42"), typeof(int)));
			Assert.Equal((short)-7, Convert.ChangeType(Value("-7"), typeof(short)));
			Assert.Equal(5000000000L, Convert.ChangeType(Value("5000000000"), typeof(long)));
			Assert.Equal(2.5, Convert.ChangeType(Value("2.5"), typeof(double)));
			// Targets outside the supported set are expected to throw NotImplementedException, not
			// FormatException.
			Assert.Throws<NotImplementedException>(() => Convert.ChangeType(Value("1"), typeof(byte)));
			Assert.Throws<NotImplementedException>(() => Convert.ChangeType(Value("1"), typeof(Guid)));
		}
	}
}
