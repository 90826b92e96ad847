using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using System.Reflection;

namespace PrilaTro
{
    class CSVReader
    {
        private const int English = 3;
        private const int Class = 1;
        private const int varName = 0;
        private const char dblQuote = '\"';
        private const char delimiter = ',';
        public Dictionary<string, string> textDict = new Dictionary<string, string>();
        internal string varNameText;
        internal string langText;
        private string[] headerRow;

        System.Reflection.Assembly executingASM;
        System.IO.Stream readFromCSVStream;
        System.IO.Stream writeToFileStream;

        string writeFilePath = "../../../Text/AllGameText.cs";
        string csvPath = "TinyDiceDungeon.Original.Text.Texts.csv";

        public enum Languages : int
        {
            English = 3,
            Japanese = 4,
            German = 5
        }

        public CSVReader()
        {
            executingASM = Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// read all text strings from a .csv file (from the textures file)
        /// place text entries into the dictionary with key as variable name and the value as the the text.
        /// </summary>
        /// <param name="path"></param>
        public void readFromCSV(string path, Languages lang)
        {
            try
            {
                using (System.IO.StreamReader sr =
                    // read the lines in the file into a list of strings (each string = 1 line)
                    new System.IO.StreamReader(Game.Activity.ApplicationContext.Assets.Open(path)))
                {

                    // skip the first line as it is just the headers and not text
                    sr.ReadLine().Split(delimiter);

                    //while the end of the file has not been reached, parse and read from file
                    while (sr.Peek() != -1)
                    {
                        // parse the data line by line and add only the necessary data to the dictionary
                        parseEntireLine(sr.ReadLine(), lang, out varNameText, out langText);
                        textDict[varNameText.Trim()] = langText;//add default text

                    }
                }
            }
            catch (System.Exception)
            {
                // something bad happened reading from the file
            }
        }

        public void readFromStreamCSV(Stream str, Languages lang)
        {
            try
            {
                using (System.IO.StreamReader sr =
                    // read the lines in the file into a list of strings (each string = 1 line)
                    new StreamReader(str))
                {

                    // skip the first line as it is just the headers and not text
                    sr.ReadLine().Split(delimiter);

                    //while the end of the file has not been reached, parse and read from file
                    while (sr.Peek() != -1)
                    {
                        // parse the data line by line and add only the necessary data to the dictionary
                        parseEntireLine(sr.ReadLine(), lang, out varNameText, out langText);
                        textDict[varNameText.Trim()] = langText;//add default text

                    }
                }
            }
            catch (System.Exception)
            {
                // something bad happened reading from the file
            }
        }

        public void readCSVAndWriteToSourceFile(Stream str, Languages lang, string writeFilePath)
        {
            
            using (System.IO.StreamReader sr =
                    // read the lines in the file into a list of strings (each string = 1 line)
                    new StreamReader(str))
            {
                using (System.IO.StreamWriter file =
                    new System.IO.StreamWriter(writeFilePath))
                {
                    file.Write("//This is an Auto Generated file, DO NOT EDIT THIS\n");
                    file.Write("using System;\n" +
                                "using System.Collections.Generic;\n" +
                                "using System.Linq;\n" +
                                "using System.Text;\n\n");
                    file.Write("namespace PrilaTro\n{\n\t");
                    file.Write("static partial class AllGameText\n\t{\n");

                    // skip the first line as it is just the headers and not text
                    headerRow = sr.ReadLine().Split(delimiter);

                    //while the end of the file has not been reached, parse and read from file
                    while (sr.Peek() != -1)
                    {

                        // parse the data line by line and add only the necessary data to the dictionary
                        parseEntireLine(sr.ReadLine(), lang, out varNameText, out langText);
                        file.WriteLine("\t\tinternal static string " + varNameText.Trim() + " = \"" + langText + "\";");//write each csv row to a file
                    }

                    //reset the stream to its beginning for the next read
                    sr.BaseStream.Position = 0;
                    sr.DiscardBufferedData();

                    //write the second half of the file (the GetAllTextValues function and class closings)
                    file.Write("\n\t\tinternal static void GetAllTextValues(CSVReader csv)\n\t\t{\n");

                    // skip the first line as it is just the headers and not text
                    headerRow = sr.ReadLine().Split(delimiter);

                    //while the end of the file has not been reached, parse and read from file
                    while (sr.Peek() != -1)
                    {
                        // parse the data line by line and add only the necessary data to the dictionary
                        parseEntireLine(sr.ReadLine(), lang, out varNameText, out langText);
                        file.WriteLine("\t\t\t" + varNameText.Trim() + " = csv.getCorrectText(\"" + varNameText.Trim() + "\");");//write each csv row to a file
                    }

                    file.Write("\t\t\t}\n\t\t}\n\t}");
                }
            }
           
        }

        public string getCorrectText(string dictKey)
        {
            if (textDict.ContainsKey(dictKey))
                return textDict[dictKey];
            else
                return "NO STRING VALUE FOUND";
        }

        /// <summary>
        /// method to go through and parse out each line by splitting it at commas and extracting the necessary data
        /// </summary>
        /// <param name="csvRow"></param>
        /// <param name="lang"></param>
        /// <param name="varName"></param>
        /// <param name="langText"></param>
        public void parseEntireLine(string csvRow, Languages lang, out string varName, out string langText)
        {
            // we only need the variable name and the specified language's text
            string[] colText = csvRow.Split(new string[] { "," }, StringSplitOptions.None);

            //use the variable name as the key in the dictionary
            varName = colText.ElementAt(CSVReader.varName);
            varName = varName.Replace(" ", "");

            //store the desired language text temporarily
            int languageColNumber = (int)lang;
            langText = colText.ElementAt(languageColNumber);
            //another edge case check if the column text string itself is a culprit
            if (langText.Contains(dblQuote))
            {
                //remove the first double quote
                langText = langText.Remove(0, 1);

                //lookfront for further strings that contain double quotes
                for (int i = languageColNumber + 1; i < colText.Count(); i++)
                {
                    //include the entire variable into the string and break out of the loop 
                    //when the closing double quote is found; the comma the split took out goes back in
                    langText = langText + delimiter + colText.ElementAt(i);
                    if (colText.ElementAt(i).Contains(dblQuote))
                    {
                        //remove the ending double quote
                        langText = langText.Remove(langText.Count() - 1);
                        break;
                    }
                }

            }
        }        

        /// <summary>
        /// This creates/opens the file DictionaryContents.txt
        /// it is a way to visually show which strings have been imported from the CSV and into 
        /// the dictionary
        /// </summary>
        public void writeContentsOfDictToFile()
        {
            using (StreamWriter sr =
               new StreamWriter("DictionaryContents.txt"))
            {
                foreach (KeyValuePair<string, string> keyvals in textDict)
                {
                    sr.WriteLine(keyvals.Key + "," + keyvals.Value);
                }//end of foreach

            }//end of using for StreamWriter
        }

        /// <summary>
        /// Method to instantiate all FileStreams then execute the SetUpAllText
        /// with the specified language. do not call for a second time unless something
        /// has gone horribly wrong with this, or a language change has occured during gameplay
        /// </summary>
        /// <param name="lang"></param>
        public void SetUpAllText(Languages lang)
        {
            try
            {
                readFromCSVStream = executingASM.GetManifestResourceStream(csvPath);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                readFromStreamCSV(readFromCSVStream, lang);
                AllGameText.GetAllTextValues(this);
            }
        }

        /// <summary>
        /// Uses the Texts file on each build to create a hard coded class of texts 
        /// so that the the game does not spend time determining text on game launch
        /// </summary>
        public void CreateNewAllGameTextFile()
        {
            try
            {
                writeToFileStream = executingASM.GetManifestResourceStream(csvPath);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                readCSVAndWriteToSourceFile(writeToFileStream, Languages.English, writeFilePath);
            }
        }

    }
}
