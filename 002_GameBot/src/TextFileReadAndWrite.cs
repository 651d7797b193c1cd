/*
 * Reads and writes plain text files of key=value lines: LoadFile turns such a file into a
 * dictionary and WriteFile writes a dictionary back out, one pair per line, in the encoding given.
 */
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace GameBot
{
    public class TextFileReadAndWrite
    {
        //Read the file in a specific format, and save the corresponding value of the key.
        public Dictionary<string, string> LoadFile(string p_stFilePath, Encoding p_ecEncoding)
        {
            string stReadline;
            Dictionary<string, string> nDstRetrunValue = new Dictionary<string, string>();

            using (StreamReader oReader = new StreamReader(p_stFilePath, p_ecEncoding))
            {
                while ((stReadline=oReader.ReadLine())!=null)
                {
                    // Splitting on every '=' means only lines with exactly one are kept: 'a='
                    // gives an empty value, while 'a=b=c' and lines without '=' are dropped.
                    string[] stSplit = stReadline.Split('=');
                    if (stSplit.Length == 2)
                    {
                        // On a repeated key the first line wins and later ones are ignored.
                        if (!nDstRetrunValue.ContainsKey(stSplit[0]))
                        {
                            nDstRetrunValue.Add(stSplit[0], stSplit[1]);
                        }
                    }
                }
                return nDstRetrunValue;
            }
        }

        //Content into the document, to generate a document.
        public void WriteFile(string p_stFilePath, FileMode p_fmWriteMode, bool p_isEmptied, Encoding p_ecEncoding, Dictionary<string,string> p_nDstFileContent)
        {
            using (FileStream fsResetTxtFile = new FileStream(p_stFilePath, p_fmWriteMode))
            {
                if (p_isEmptied)
                {
                    // Truncating discards old content that would otherwise remain past the new
                    // lines, as with FileMode.OpenOrCreate on a longer existing file.
                    fsResetTxtFile.SetLength(0);
                }
                using (StreamWriter swResetTxtFile = new StreamWriter(fsResetTxtFile, p_ecEncoding))
                {
                    foreach (KeyValuePair<string,string> kvp in p_nDstFileContent)
                    {
                        // A key or value containing '=' writes a line that LoadFile would later
                        // skip.
                        swResetTxtFile.WriteLine(kvp.Key + "=" + kvp.Value);
                    }
                    swResetTxtFile.Flush();
                }
            }
        }
    }
}
