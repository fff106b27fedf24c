/*
 * Holds the active language's strings in one static array indexed by TranslateState, filled by
 * Init from the device language with English as the fallback. Get looks up a slot and can replace
 * a %v placeholder, or %v1 and %v2, with integers. Private Test methods reload each language and
 * log slots left unfilled or whose final punctuation differs from the Polish table.
 */
using UnityEngine;
using System.Collections.Generic;

using Random = UnityEngine.Random;

public class Localization
{
    /// <summary>
    /// Null until Init runs, so any Get call before then throws NullReferenceException.
    /// </summary>
    public static string[] mText = null;

    public static string Get(int index)
    {
        // An index outside 0 to TranslateState.Count - 1 throws IndexOutOfRangeException.
        return mText[index];
    }

    public static string Get(TranslateState translate)
    {
        return mText[(int)translate];
    }

    public static string Get(TranslateState translate, int val)
    {
        // Replaces every %v, so a template holding %v1 would become the value followed by 1;
        // two-value strings use the overload below.
        return mText[(int)translate].Replace("%v", val.ToString());
    }

    public static string Get(TranslateState translate, int val1, int val2)
    {
        // %v1 is replaced before %v2: with "Level %v1 of %v2", the values 3 and 10 give "Level 3
        // of 10".
        return mText[(int)translate].Replace("%v1", val1.ToString()).Replace("%v2", val2.ToString());
    }

    public static void Init()
    {
        Prepare(Application.systemLanguage); // Get from Device
    }

    private static void Prepare(SystemLanguage language)
    {
        // The size, as in the test loops, is TranslateState.Count and covers every key.
        // Defaults are written before the language table loads, so any slot not assigned
        // afterwards reads "???". Slot 0 is deliberately empty.
        mText = new string[(int)TranslateState.Count];
        for (int i = 0; i < (int)TranslateState.Count; i++)
        {
            mText[i] = "???";
        }
        mText[0] = string.Empty;

        switch (language)
        {
            // The default label comes first but still catches only languages with no case of their
            // own, and those get English.
            default: { LocalizationEnglish.Prepare(); } break;
            case SystemLanguage.English: { LocalizationEnglish.Prepare(); } break;
            case SystemLanguage.Polish: { LocalizationPolish.Prepare(); } break;
            case SystemLanguage.Russian: { LocalizationRussian.Prepare(); } break;
            case SystemLanguage.German: { LocalizationGerman.Prepare(); } break;
            case SystemLanguage.French: { LocalizationFrench.Prepare(); } break;
            case SystemLanguage.Spanish: { LocalizationSpanish.Prepare(); } break;
            case SystemLanguage.Italian: { LocalizationItalian.Prepare(); } break;
            case SystemLanguage.Japanese: { LocalizationJapanese.Prepare(); } break;
            case SystemLanguage.Chinese: { LocalizationChinese.Prepare(); } break;
        }
    }

    /// <summary>
    /// Leaves mText holding the last language prepared, Chinese, so Init would need to run again to
    /// restore the device language.
    /// </summary>
    private static void Test()
    {
        Test(SystemLanguage.English);
        Test(SystemLanguage.Polish);
        Test(SystemLanguage.Russian);
        Test(SystemLanguage.German);
        Test(SystemLanguage.French);
        Test(SystemLanguage.Spanish);
        Test(SystemLanguage.Italian);
        Test(SystemLanguage.Japanese);
        Test(SystemLanguage.Chinese);

        // Polish is the punctuation reference; it is copied because each later Prepare call
        // assigns a fresh mText.
        Prepare(SystemLanguage.Polish);
        string[] pl = new string[(int)TranslateState.Count];
        mText.CopyTo(pl, 0);

        TestEndLine(SystemLanguage.English, pl);
        TestEndLine(SystemLanguage.Russian, pl);
        TestEndLine(SystemLanguage.German, pl);
        TestEndLine(SystemLanguage.French, pl);
        TestEndLine(SystemLanguage.Spanish, pl);
        TestEndLine(SystemLanguage.Italian, pl);
        TestEndLine(SystemLanguage.Japanese, pl);
        TestEndLine(SystemLanguage.Chinese, pl);
    }

    private static void Test(SystemLanguage language)
    {
        Prepare(language);
        for (int i = 0; i < (int)TranslateState.Count; i++)
        {
            // An empty string counts as missing in every slot except 0, which Prepare blanks on
            // purpose.
            if (mText[i] == "???" || (mText[i] == string.Empty && i != 0))
            {
                Debug.Log(language.ToString() + " - localization not found: " + ((TranslateState)i));
            }
        }
    }

    private static void TestEndLine(SystemLanguage language, string[] baseText)
    {
        Prepare(language);
        for (int i = 0; i < (int)TranslateState.Count; i++)
        {
            // Skipping empty strings also skips slot 0 and avoids reading the last character of an
            // empty string.
            if (mText[i].Length == 0)
            {
                continue;
            }

            // Compares last characters with Polish: a trailing colon or full stop there must be
            // matched, with the full-width '：' and '。' also counting as matches. A language that
            // ends in a full stop where Polish does not is logged too.
            char f = mText[i][mText[i].Length - 1];
            char b = baseText[i][baseText[i].Length - 1];

            if (b == ':' && f != ':' && f != '：')
            {
                Debug.Log(language.ToString() + " not found ':' in: " + ((TranslateState)i));
            }
            else if (b == '.' && f != '.' && f != '。')
            {
                Debug.Log(language.ToString() + " not found '.' in: " + ((TranslateState)i));
            }
            else if (f == '.' || f == '。')
            {
                if (b != '.')
                {
                    Debug.Log(language.ToString() + " found '.' in: " + ((TranslateState)i));
                }
            }
        }
    }
    
}
