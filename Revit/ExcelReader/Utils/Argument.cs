using TorteVia.Revit.ExcelReader.Base;
using TorteVia.Revit.ExcelReader.Base.Interfaces;

namespace TorteVia.Revit.ExcelReader.Utils
{
	internal class Argument<T> : IArgument<T>
	{
		public Argument(T value)
		{
			this._value = value;
		}

		/// <summary>
		/// Explicit implementation: Value is readable only through an IArgument&lt;T&gt; reference.
		/// </summary>
		T IArgument<T>.Value
		{
			get
			{
				return this._value;
			}
		}

		/// <summary>
		/// Set only by the constructor.
		/// </summary>
		private T _value;
	}
}
