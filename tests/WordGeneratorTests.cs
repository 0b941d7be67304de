/*
 * Checks that a thousand WordGenerator.Generate results each match a Cyrillic syllable pattern and
 * are not all identical.
 */
using System.Collections.Generic;
using Xunit;

namespace WebServer
{
    public class WordGeneratorTests
    {
        const string Vowel = "[АЕИОЯУ]";
        const string Consonant = "(РН|БЛ|СС|ГР|РТ|[БВГДСМНПРТЛ])";
        /// <summary>
        /// Accepts two shapes: one to three consonant-vowel pairs followed by a closing syllable,
        /// or two to four vowel-consonant pairs with an optional ending.
        /// </summary>
        const string Word = "^((" + Consonant + Vowel + "){1,3}(" + Consonant + Vowel + "|[БВГДСМНПРТ]" + Vowel + "(ТЬ|ДЬ|РЬ|НТ))"
            + "|(" + Vowel + Consonant + "){2,4}(ИЙ|АЙ|ЫЙ|ЭЙ)?) $";

        [Fact]
        public void GenerateMakesPronounceableWords()
        {
            var words = new HashSet<string>();
            for (int i = 0; i < 1000; i++)
            {
                string word = WordGenerator.Generate();
                Assert.Matches(Word, word);
                words.Add(word);
            }
            Assert.True(words.Count > 1);
        }
    }
}
