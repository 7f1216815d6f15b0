/*
 * Replaces one string with another on every line but the first of a text file, creating the file
 * with one empty line when it is missing.
 */
using System;
using System.Text;
using System.IO;

public class utilText
{
    //Path:ディレクトリ
    public static void replaceString(string Path, string fName, string oldText, string newText)
    {
        string fileName = Path + System.IO.Path.DirectorySeparatorChar + fName;

        if (File.Exists(fileName) == false)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {
                sw.WriteLine("");
                sw.Flush();
                sw.Close();
            }
        }

        StringBuilder sbText;
        sbText = new StringBuilder();

        String[] fullText = File.ReadAllLines(fileName);

        for (Int32 Lp = 0; Lp < fullText.GetLength(0); Lp++)
        {
            // The first line is always copied as it is, so a match there is never replaced.
            if ((Lp > 0) && (fullText[Lp].Contains(oldText)))
            {
                sbText.AppendLine(fullText[Lp].Replace(oldText, newText));          //置換実行部分
            }
            else
            {
                sbText.AppendLine(fullText[Lp]);
            }
        }

        // Lines are joined again with AppendLine, so the rewritten file always ends with a
        // newline.
        File.WriteAllText(fileName, sbText.ToString());     //全文書き込み
    }
}
