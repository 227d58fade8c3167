namespace Sofia
{
	public static class Extensiones
	{
		/// <summary>
		/// The text as an integer, or Default when it does not read as one.
		/// </summary>
		public static int ToIntDef(this string Text, int Default)
		{
			int n;
			return int.TryParse(Text, out n) ? n : Default;
		}
	}
}
