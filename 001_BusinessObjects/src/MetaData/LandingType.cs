using System;

namespace BusinessObjects.MetaData
{
	/// <summary>
	/// Encapsulates a landing type
	/// </summary>
	public class LandingType
	{
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		public Types Type { get { return _type; } }
		/// <summary>
		/// Types of landings supported. A wrapper over a more generic enum.
		/// </summary>
		public enum Types
		{
			/// <summary>
			/// Undefined must stay the zero value and the only one skipped by Enumerate, which
			/// sizes its array one less than the enum count.
			/// </summary>
			Undefined = 0,
			All,
			Day,
			Night,
		}

		private Types _type;

		/// <summary>
		/// Inits from the type
		/// </summary>
		/// <param name="type">The type.</param>
		public LandingType(Types type)
		{
			_type = type;
		}
		/// <summary>
		/// Enumerates all the landing types
		/// </summary>
		/// <returns></returns>
		public static LandingType[] Enumerate()
		{
			Types[] types = (Types[])Enum.GetValues(typeof(Types));
			// With four enum values this allocates three slots: All, Day and Night.
			LandingType[] output = new LandingType[types.Length - 1]; // minus 1 because of the 0 value
			int i = 0;
			for (int j = 0; j < types.Length; j++)
			{
				if (types[j] == Types.Undefined)
					continue;
				output[i++] = new LandingType(types[j]);
			}
			return output;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			switch (_type)
			{
				case Types.All:
					return "All";
				case Types.Day:
					return "Day";
				case Types.Night:
					return "Night";
				default:
					// Undefined, or any value added to the enum without a case here, throws when
					// turned into text.
					throw new ApplicationException("Unsupported type");
			}
		}
	}
}
