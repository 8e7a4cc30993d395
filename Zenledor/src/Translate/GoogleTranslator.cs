/*
 * Sends a phrase to Google's web translation endpoint by HTTP POST and turns the JSON reply into
 * plain text. Translate makes one request for the given language pair, and ParseResponse joins the
 * translated segments, appends any dictionary entries and reports the detected source language
 * code. If that code matches the target, Translate asks again with languageReplace as the target
 * and updates its ref parameters to the pair it actually used. A static constructor fills the
 * shared language list and delimiter list once, before the class is first used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;


namespace Translate
{
	public class GoogleTranslator
	{
		private static LanguageCollection languages;

		private static List<char> delimiters;

		/// <summary>
		/// Results come back through ref parameters: result gets the text, and languageFrom and
		/// languageTo may be rewritten. networkSetting is dereferenced for Proxy and Timeout, so it
		/// must not be null. Errors from GetRequestStream or GetResponse are not caught and reach
		/// the caller.
		/// </summary>
		public void Translate(string phrase, ref Language languageFrom, ref Language languageTo, Language languageReplace, ref string result, string localeCode, NetworkSetting networkSetting)
		{
			string url = "https://translate.google.com/translate_a/single?client=at&hl=" + localeCode + "&dt=t&dt=bd&sl=" + GoogleUtils.ConvertLanguage(languageFrom) + "&tl=" + GoogleUtils.ConvertLanguage(languageTo);
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			httpWebRequest.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_6_7) AppleWebKit/534.30 (KHTML, like Gecko) Chrome/12.0.742.112 Safari/534.30";
			httpWebRequest.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip, deflate");
			httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			httpWebRequest.Method = "POST";
			httpWebRequest.Proxy = networkSetting.Proxy;
			httpWebRequest.Timeout = networkSetting.Timeout;
			// The body is form-style text, for example "q=a b" becomes "q=a+b". URL encoding makes
			// it ASCII, so the UTF-8 byte count set as ContentLength equals its length.
			string postData = string.Format("q={0}", HttpUtility.UrlEncode(phrase));
			byte[] bytes = Encoding.UTF8.GetBytes(postData);
			httpWebRequest.ContentLength = bytes.Length;
			// The request stream is closed before GetResponse so the server receives the whole
			// body.
			Stream requestStream = httpWebRequest.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			string response;
			using (StreamReader reader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
			{
				response = reader.ReadToEnd();
			}
			// detected stays empty if the reply has no string where ParseResponse looks for the
			// language code.
			string detected = "";
			response = ParseResponse(response, ref detected);
			// Only an Autodetect source is replaced by the detected language; an explicit source
			// is kept.
			if (languageFrom == Language.Autodetect)
			{
				languageFrom = GoogleUtils.ConvertCode(detected);
			}
			// Example: an English phrase with target Russian is detected as "en", which differs
			// from "ru", so the first result is returned. If the phrase is already in the target
			// language, the request is repeated toward languageReplace.
			if (detected != GoogleUtils.ConvertLanguage(languageTo))
			{
				result = response;
				return;
			}
			// sl uses languageFrom, which may just have been resolved from detection, and hl is
			// left empty.
			url = "https://translate.google.com/translate_a/single?client=at&hl=&dt=t&dt=bd&sl=" + GoogleUtils.ConvertLanguage(languageFrom) + "&tl=" + GoogleUtils.ConvertLanguage(languageReplace);
			httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			httpWebRequest.UserAgent = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_7_2) AppleWebKit/535.6 (KHTML, like Gecko) Chrome/16.0.897.0 Safari/535.6";
			httpWebRequest.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip, deflate");
			httpWebRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
			httpWebRequest.Method = "POST";
			httpWebRequest.Proxy = networkSetting.Proxy;
			httpWebRequest.Timeout = networkSetting.Timeout;
			postData = string.Format("q={0}", HttpUtility.UrlEncode(phrase));
			bytes = Encoding.UTF8.GetBytes(postData);
			httpWebRequest.ContentLength = bytes.Length;
			requestStream = httpWebRequest.GetRequestStream();
			requestStream.Write(bytes, 0, bytes.Length);
			requestStream.Close();
			using (StreamReader reader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
			{
				response = reader.ReadToEnd();
			}
			detected = "";
			response = ParseResponse(response, ref detected);
			// The caller sees the pair that was used: the old target becomes the source, and
			// languageReplace becomes the target.
			languageFrom = languageTo;
			languageTo = languageReplace;
			result = response;
		}

		/// <summary>
		/// Reads the token stream by position rather than by building an object model, so it
		/// depends on the order of the service's nested arrays.
		/// </summary>
		private string ParseResponse(string jsonRes, ref string det)
		{
			string translation = "";
			// The service can return sparse arrays such as "[,", which are not valid JSON.
			// Rewriting them to "[[]," turns each gap into an empty array, so the reader can parse
			// the response. Only a gap right after an opening bracket is handled this way.
			jsonRes = jsonRes.Replace("[,", "[[],");
			using JsonTextReader jsonTextReader = new JsonTextReader(new StringReader(jsonRes));
			// The reply must open with two arrays; if it doesn't, the method returns "" and leaves
			// det unchanged.
			jsonTextReader.Read();
			if (jsonTextReader.TokenType != JsonToken.StartArray)
			{
				return "";
			}
			jsonTextReader.Read();
			if (jsonTextReader.TokenType != JsonToken.StartArray)
			{
				return "";
			}
			// Each inner array that begins with a string adds that string, and two EndArray tokens
			// in a row end the segment list. Example: [["Hola","Hello"],["mundo","world"]] gives
			// "Holamundo", because segments are joined with no separator.
			int endArrayCount = 0;
			while (jsonTextReader.Read())
			{
				if (jsonTextReader.TokenType == JsonToken.StartArray)
				{
					jsonTextReader.Read();
					if (jsonTextReader.TokenType == JsonToken.String)
					{
						translation += jsonTextReader.Value;
					}
				}
				if (jsonTextReader.TokenType == JsonToken.EndArray)
				{
					endArrayCount++;
					if (endArrayCount == 2)
					{
						break;
					}
				}
				else
				{
					endArrayCount = 0;
				}
			}
			// An array right after the segment list holds dictionary entries.
			jsonTextReader.Read();
			if (jsonTextReader.TokenType == JsonToken.StartArray)
			{
				string term = "";
				string meanings = "";
				// When entries exist, only the first space-separated word of the translation is
				// kept; for example, "big house" becomes "big".
				string[] words = translation.Split(' ');
				translation = words[0];
				while (jsonTextReader.Read())
				{
					if (jsonTextReader.TokenType == JsonToken.EndArray)
					{
						break;
					}
					jsonTextReader.Read();
					term = "";
					meanings = "";
					if (jsonTextReader.TokenType == JsonToken.String)
					{
						term = jsonTextReader.Value.ToString();
					}
					else
					{
						// Skip steps over a value that isn't a string so the reader stays in step
						// with the entry's layout.
						jsonTextReader.Skip();
					}
					jsonTextReader.Read();
					if (jsonTextReader.TokenType == JsonToken.StartArray)
					{
						while (jsonTextReader.Read())
						{
							if (jsonTextReader.TokenType == JsonToken.String)
							{
								// Meanings are joined with ", ". For example, term "noun" with
								// ["casa","hogar"] appends a blank line, then "noun:", then "casa,
								// hogar".
								meanings = string.IsNullOrEmpty(meanings) ? jsonTextReader.Value.ToString() : (meanings + ", " + jsonTextReader.Value);
							}
							if (jsonTextReader.TokenType == JsonToken.EndArray)
							{
								break;
							}
						}
					}
					else
					{
						jsonTextReader.Skip();
					}
					jsonTextReader.Read();
					translation = translation + Environment.NewLine + Environment.NewLine + term + ":" + Environment.NewLine + meanings;
				}
			}
			// A string found here is taken as the detected language code, which Translate compares
			// with GoogleUtils.ConvertLanguage output.
			jsonTextReader.Read();
			if (jsonTextReader.TokenType == JsonToken.String)
			{
				det = jsonTextReader.Value.ToString();
			}
			return translation;
		}

		/// <summary>
		/// The order of the Add calls sets the order of the list, with Autodetect first.
		/// </summary>
		static GoogleTranslator()
		{
			languages = new LanguageCollection();
			languages.Add(Language.Autodetect);
			languages.Add(Language.Afrikaans);
			languages.Add(Language.Albanian);
			languages.Add(Language.Arabic);
			languages.Add(Language.Armenian);
			languages.Add(Language.Azerbaijani);
			languages.Add(Language.Basque);
			languages.Add(Language.Belarusian);
			languages.Add(Language.Bulgarian);
			languages.Add(Language.Catalan);
			languages.Add(Language.Chinese);
			languages.Add(Language.ChineseSimplified);
			languages.Add(Language.ChineseTraditional);
			languages.Add(Language.Croatian);
			languages.Add(Language.Czech);
			languages.Add(Language.Danish);
			languages.Add(Language.Dutch);
			languages.Add(Language.English);
			languages.Add(Language.Estonian);
			languages.Add(Language.Filipino);
			languages.Add(Language.Finnish);
			languages.Add(Language.French);
			languages.Add(Language.Galician);
			languages.Add(Language.Georgian);
			languages.Add(Language.German);
			languages.Add(Language.Greek);
			languages.Add(Language.HaitianCreole);
			languages.Add(Language.Hebrew);
			languages.Add(Language.Hindi);
			languages.Add(Language.Hungarian);
			languages.Add(Language.Icelandic);
			languages.Add(Language.Indonesian);
			languages.Add(Language.Irish);
			languages.Add(Language.Italian);
			languages.Add(Language.Japanese);
			languages.Add(Language.Korean);
			languages.Add(Language.Latin);
			languages.Add(Language.Latvian);
			languages.Add(Language.Lithuanian);
			languages.Add(Language.Macedonian);
			languages.Add(Language.Malay);
			languages.Add(Language.Maltese);
			languages.Add(Language.Norwegian);
			languages.Add(Language.Persian);
			languages.Add(Language.Polish);
			languages.Add(Language.Portuguese);
			languages.Add(Language.Romanian);
			languages.Add(Language.Russian);
			languages.Add(Language.Serbian);
			languages.Add(Language.Slovak);
			languages.Add(Language.Slovenian);
			languages.Add(Language.Spanish);
			languages.Add(Language.Swahili);
			languages.Add(Language.Swedish);
			languages.Add(Language.Thai);
			languages.Add(Language.Turkish);
			languages.Add(Language.Ukrainian);
			languages.Add(Language.Urdu);
			languages.Add(Language.Vietnamese);
			languages.Add(Language.Welsh);
			languages.Add(Language.Yiddish);
			// Sort orders the delimiters by char code: '\n' (10), '!' (33), ',' (44), '.' (46),
			// ';' (59), '?' (63).
			delimiters = new List<char> { ',', '.', ';', '\n', '!', '?' };
			delimiters.Sort();
		}
	}
}
