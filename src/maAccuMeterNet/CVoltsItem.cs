using System;

namespace maAccuMeterNet
{
	/// <summary>
	/// One reading of both batteries' voltages [mV].
	/// 
	/// Va is the battery's voltage, Vb the voltage behind the channel's 1 Ohm sense resistor,
	/// so the drop Va - Vb [mV] is the discharge current [mA].
	/// </summary>
	public class CVoltsItem
	{
		public CVoltsItem(ushort unV1a, ushort unV1b, ushort unV2a, ushort unV2b)
		{
			Date = DateTime.Now;
			V1a = unV1a;
			V1b = unV1b;
			V2a = unV2a;
			V2b = unV2b;
		}

		public DateTime Date { get; private set; }

		public ushort V1a { get; private set; }
		public ushort V1b { get; private set; }
		public ushort V2a { get; private set; }
		public ushort V2b { get; private set; }

		public ushort I1 { get { return Current(V1a, V1b); } }
		public ushort I2 { get { return Current(V2a, V2b); } }

		static ushort Current(ushort unVa, ushort unVb)
		{
			return (unVa > unVb) ? (ushort)(unVa - unVb) : (ushort)0;
		}
	}
}
