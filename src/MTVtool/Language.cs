/*
 * Returns each display string unchanged, because no translation table exists.
 */
namespace MTVtool
{
	/// <summary>
	/// 表示文字列。日本語の文字列のほかに言語表はないので、そのまま返す。
	/// </summary>
	public class Language
	{
		public static string get_string(string text)
		{
			return text;
		}
	}
}
