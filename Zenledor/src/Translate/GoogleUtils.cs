using System;

namespace Translate
{
	public static class GoogleUtils
	{
		/// <summary>
		/// The service's language code of each Language, in the order of its members.
		/// </summary>
		private static readonly string[] codes =
		{
			"auto", "af", "sq", "ar", "hy", "az", "eu", "be", "bg", "ca", "zh", "zh-CN", "zh-TW", "hr",
			"cs", "da", "nl", "en", "et", "tl", "fi", "fr", "gl", "ka", "de", "el", "ht", "iw", "hi", "hu",
			"is", "id", "ga", "it", "ja", "ko", "la", "lv", "lt", "mk", "ms", "mt", "no", "fa", "pl", "pt",
			"ro", "ru", "sr", "sk", "sl", "es", "sw", "sv", "th", "tr", "uk", "ur", "vi", "cy", "yi"
		};

		public static string ConvertLanguage(Language language) => codes[(int)language];

		/// <summary>
		/// The Language of a service code; an unknown or empty code gives Autodetect.
		/// </summary>
		public static Language ConvertCode(string code)
		{
			int index = Array.IndexOf(codes, code);
			return index < 0 ? Language.Autodetect : (Language)index;
		}
	}
}
