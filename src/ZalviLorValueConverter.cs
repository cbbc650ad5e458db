/*
 * Wraps a string so that IConvertible callers such as System.Convert.ChangeType can turn it into
 * booleans, numbers or dates. The constructor and the static Convert factory only store the
 * string, and the To methods parse it when called, so bad text surfaces at conversion time.
 */
using System;
using System.Linq;

namespace ZalviLor
{
	public class ZalviLorValueConverter: IConvertible
	{
		string	 svalue_;

		public ZalviLorValueConverter(string s)
		{
			svalue_ = s;
		}

    public static ZalviLorValueConverter Convert(string s)
    {
      return new ZalviLorValueConverter(s);
    }

		#region IConvertible Members

		public System.TypeCode GetTypeCode()
		{
			return System.TypeCode.Object;
		}

		/// <summary>
		/// Matching is case-insensitive against the two word lists, so "YES" and "1" give true and
		/// "No" gives false, while any other text throws FormatException.
		/// </summary>
		public bool ToBoolean(IFormatProvider provider)
		{
			string[] on = { "yes", "true", "1" };
			string[] off = { "no", "false", "0" };

			if (on.Contains(svalue_.ToLower()))
				return true;
			if (off.Contains(svalue_.ToLower()))
				return false;

			throw new System.FormatException("bad string value");
		}

		public byte ToByte(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public char ToChar(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public System.DateTime ToDateTime(IFormatProvider provider)
		{
			// The patterns are tried with the current culture, because the provider argument is
			// not passed on; for example "250312" matches ddMMyy as 25 March 2012.
			string[] formats = new string[4] { "ddMMyy", "ddMMyyyy", "dd-MM-yy", "dd-MM-yyyy" };

			return System.DateTime.ParseExact(svalue_, formats, null, System.Globalization.DateTimeStyles.AssumeLocal);
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public double ToDouble(IFormatProvider provider)
		{
			// Parses with the current culture and default number styles, ignoring the provider.
			return System.Double.Parse(svalue_);
		}

		public short ToInt16(IFormatProvider provider)
		{
			return System.Int16.Parse(svalue_);
		}

		public int ToInt32(IFormatProvider provider)
		{
			return System.Int32.Parse(svalue_);
		}

		public long ToInt64(IFormatProvider provider)
		{
			return System.Int64.Parse(svalue_);
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public float ToSingle(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public string ToString(IFormatProvider provider)
		{
			return svalue_;
		}

		public object ToType(System.Type conversionType, IFormatProvider provider)
		{
			// A boxed DateTime is returned for a DateTime? target, because boxing yields the same
			// object for both types.
			if (conversionType == typeof(System.Nullable<System.DateTime>))
				return this.ToDateTime(provider);

			throw new System.NotImplementedException();
		}

		public ushort ToUInt16(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public uint ToUInt32(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		public ulong ToUInt64(IFormatProvider provider)
		{
			throw new System.NotImplementedException();
		}

		#endregion
	}
}
