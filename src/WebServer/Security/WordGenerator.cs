/*
 * Builds one random Cyrillic pseudo-word by chaining two to four consonant/vowel syllables from
 * fixed tables, sometimes appends an ending that fits how the word ends, and returns it followed
 * by a space.
 */
using System;

namespace WebServer
{
    class WordGenerator
    {
        public static string Generate()
        {
            int n = 1;
            string[] vowels = { "А", "Е", "И", "О", "О", "Я", "У" };
            string[] finConsonant = { "ТЬ", "ДЬ", "РЬ", "НТ" };
            string[] consonants = { "Б", "В", "Г", "Д", "С", "М", "Н", "П", "Р", "Т", "РН", "Л", "БЛ", "СС", "ГР", "РТ" };
            string[] finVowel = { "ИЙ", "АЙ", "ЫЙ", "ЭЙ" };

            string nick = "";
            Random rnd = new Random();
            for (int i = 0; i < n; i++)
            {
                // rnd.Next() is never negative, so len is 2, 3 or 4 syllables.
                int len = rnd.Next() % 3 + 2;
                int consIndex = 0;
                // Type 0 builds consonant-vowel pairs, so the word ends in a vowel; type 1 builds
                // vowel-consonant pairs, ending in a consonant.
                int type = rnd.Next() % 2;
                for (int k = 0; k < len; k++)
                {
                    if (type == 0) 
                    {
                        if (k == len - 1)
                        {
                            // Only the last syllable's consonant index is kept, for the ending
                            // check below.
                            consIndex = rnd.Next() % consonants.Length;
                            nick += consonants[consIndex]; 
                        }
                        else nick += consonants[rnd.Next() % consonants.Length]; 
                        nick += vowels[rnd.Next() % vowels.Length]; 
                    }
                    else
                    {
                        nick += vowels[rnd.Next() % vowels.Length]; 
                        nick += consonants[rnd.Next() % consonants.Length];
                    }
                }
                // Roughly one word in five gets an ending.
                if (rnd.Next() % 5 == 0)  
                {
                    if (type == 0)  
                    {
                        // Indices 0–9 are single consonants, so this ending is skipped after the
                        // cluster consonants.
                        if (consIndex < 10) nick += finConsonant[rnd.Next() % finConsonant.Length];
                    }
                    else
                    {
                        nick += finVowel[rnd.Next() % finVowel.Length];
                    }
                }
                // Because of this space, the returned string always ends with a trailing space.
                nick += " ";
            }

            return nick;
        }
    }
}
