/*
 * A plain ordered Collection of Language values that allows duplicates.
 */
using System.Collections.ObjectModel;

namespace Translate
{
	public class LanguageCollection : Collection<Language>
	{
	}
}
