// Part of the stand-in for the online translation service: detects the language of a phrase and
// translates it word by word from a small built-in word list of English, Spanish, French and German.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace TranslateService
{
    internal static class WordList
    {
        private static readonly string[] languages = { "en", "es", "fr", "de" };

        /// <summary>
        /// Each row: the part of speech ("" where the dictionary names none), then the words of each
        /// language in the order of languages; alternatives are split by '/', and the first one is the
        /// translation.
        /// </summary>
        private static readonly string[][] rows =
        {
            new[] { "article", "the", "el/la/los/las", "le/la/les", "der/die/das" },
            new[] { "article", "a/an", "un/una", "un/une", "ein/eine" },
            new[] { "noun", "house/home", "casa/hogar", "maison/foyer", "Haus/Heim" },
            new[] { "noun", "cat", "gato/gata", "chat/chatte", "Katze/Kater" },
            new[] { "noun", "dog", "perro/perra", "chien/chienne", "Hund" },
            new[] { "noun", "book", "libro", "livre", "Buch" },
            new[] { "noun", "water", "agua", "eau", "Wasser" },
            new[] { "noun", "friend", "amigo/amiga", "ami/amie", "Freund/Freundin" },
            new[] { "noun", "world", "mundo", "monde", "Welt" },
            new[] { "noun", "day", "día", "jour/journée", "Tag" },
            new[] { "adjective", "good", "bueno/buena/buen", "bon/bonne", "gut" },
            new[] { "adjective", "big/large", "grande", "grand/grande", "groß" },
            new[] { "adjective", "small/little", "pequeño/pequeña", "petit/petite", "klein" },
            new[] { "adjective", "new", "nuevo/nueva", "nouveau/nouvelle", "neu" },
            new[] { "adjective", "red", "rojo/roja", "rouge", "rot" },
            new[] { "verb", "is", "es/está", "est", "ist" },
            new[] { "verb", "drinks", "bebe", "boit", "trinkt" },
            new[] { "conjunction", "and", "y", "et", "und" },
            new[] { "pronoun", "I", "yo", "je", "ich" },
            new[] { "", "hello", "hola", "bonjour/salut", "hallo" },
        };

        /// <summary>
        /// The service's answer: [[[translation, phrase]], dictionary block or nothing, detected code].
        /// The source is detected when it is "auto"; a single known word adds its dictionary block.
        /// Missing values are left out, as in the service's sparse arrays ("[,", ",,").
        /// </summary>
        internal static string Answer(string phrase, string source, string target)
        {
            string[] words = phrase.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            string detected = string.IsNullOrEmpty(source) || source == "auto" ? Detect(words) : source;
            int from = Array.IndexOf(languages, detected);
            int to = Array.IndexOf(languages, target);
            string translation = string.Join(" ", words.Select(word => Translate(word, from, to)));
            object dictionary = null;
            string[] row = words.Length == 1 && to >= 0 ? Find(Bare(words[0]), from) : null;
            if (row != null)
                dictionary = new object[] { new object[] { row[0].Length > 0 ? row[0] : null, row[to + 1].Split('/') } };
            string answer = JsonConvert.SerializeObject(new object[] { new object[] { new object[] { translation, phrase } }, dictionary, detected });
            // Strings are matched first and kept, so a phrase that holds ",null," stays as it is.
            return Regex.Replace(answer, "\"(?:[^\"\\\\]|\\\\.)*\"|(?<=[\\[,])null(?=[,\\]])", match => match.Value[0] == '"' ? match.Value : "");
        }

        /// <summary>
        /// The language whose list holds most of the words; "" when it holds none of them.
        /// </summary>
        private static string Detect(string[] words)
        {
            string best = "";
            int bestCount = 0;
            for (int language = 0; language < languages.Length; language++)
            {
                int count = words.Count(word => Find(Bare(word), language) != null);
                if (count > bestCount)
                {
                    best = languages[language];
                    bestCount = count;
                }
            }
            return best;
        }

        /// <summary>
        /// The word in the target language, keeping its punctuation and a capital first letter;
        /// an unknown word passes through.
        /// </summary>
        private static string Translate(string token, int from, int to)
        {
            string word = Bare(token);
            string[] row = to >= 0 ? Find(word, from) : null;
            if (row == null) return token;
            string translated = row[to + 1].Split('/')[0];
            if (char.IsUpper(word[0])) translated = char.ToUpper(translated[0]) + translated.Substring(1);
            int start = token.IndexOf(word, StringComparison.Ordinal);
            return token.Substring(0, start) + translated + token.Substring(start + word.Length);
        }

        private static string[] Find(string word, int language)
        {
            if (language < 0 || word.Length == 0) return null;
            return rows.FirstOrDefault(row => row[language + 1].Split('/').Any(entry => string.Equals(entry, word, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>The token without the punctuation at its ends.</summary>
        private static string Bare(string token) => token.Trim(token.Where(char.IsPunctuation).ToArray());
    }
}
