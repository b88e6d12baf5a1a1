using System;
using System.Globalization;

namespace Zaltevan.Evolution.EvolutionLibrary
{
	public static class Utiles
	{
		public enum DateFormat
		{
			IsoDateTime,	// yyyyMMdd HH:mm:ss
			IsoShortTime	// HH:mm
		}

		/// <summary>
		/// Reads the text as a date in the current culture and writes it in the given format;
		/// an empty or unreadable text gives an empty string.
		/// </summary>
		public static string DateTimeToString(string value, DateFormat format)
		{
			DateTime date;
			if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
			{
				return "";
			}

			return date.ToString(format == DateFormat.IsoDateTime ? "yyyyMMdd HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture);
		}
	}
}
