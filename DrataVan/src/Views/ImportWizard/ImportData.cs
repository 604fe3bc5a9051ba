using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DevComponents.DotNetBar.SuperGrid;
using System.Windows.Forms;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Common;

namespace DrataVan.Views.ImportWizard
{
    /// <summary>
    /// Parses a comma-, tab- or semicolon-separated file into a five-row preview (gridFiller) and a
    /// queue of the remaining rows, then saves each row as a client.
    /// </summary>
    public class ImportData
    {
        /// <summary>
        /// buildClient reads indexes up to 26, so every attribute array needs 27 slots and every
        /// column choice must lie in 0..26.
        /// </summary>
        public static int numAttributes = 27;
        public string[,] gridFiller;
        public int columnCount;
        public int clientCount;
        private Queue<string> rows;
        private int initialRowCount;
        private int rowCount;
        char delimiter;

        /// <summary>
        /// userColumnChoices[i] is the attribute index for file column i. Unchecked means the first
        /// row is data, not headers, so it is saved too.
        /// </summary>
        public void BuildClients(int[] userColumnChoices, CheckState chkState)
        {
            try
            {
                IClientRepository clientRep = GlobalSetup.Resolve<IClientRepository>();
                clientCount = 0;
                if (chkState == CheckState.Unchecked) //if the checkbox is unchecked, then first row has data instead of attributes
                {
                    // make templates in order to traverse user choices
                    string[] firstRow = new string[numAttributes];
                    for (int i = 0; i < userColumnChoices.Length; i++)
                    {
                       firstRow[userColumnChoices[i]] = gridFiller[0, i];
                    }
                    clientRep.SaveClient(buildClient(firstRow));
                    clientCount++;
                }
                // Saves preview rows 1 to 4, capped by the unpadded row count so padding is not
                // saved. A three-row file saves rows 1 and 2 here.
                for (int i = 1; i < 5 && i < (initialRowCount); i++) // adds the initial 5 rows
                {
                    string[] initRow = new string[numAttributes];
                    for (int j = 0; j < userColumnChoices.Length; j++)
                    {
                        initRow[userColumnChoices[j]] = gridFiller[i, j];
                    }
                    clientRep.SaveClient(buildClient(initRow));
                    clientCount++;
                }
                    
                // Holds the rows left after parse took the first five off the queue.
                foreach (string clt in rows) // adds the rest of the rows
                {
                    string[] oneClient = new string[numAttributes];
                    string[] splitString = rowSplit(clt);
                    for (int j = 0; j < userColumnChoices.Length; j++)
                    {
                        // A row with fewer fields than choices leaves the remaining attributes
                        // null.
                        if (j < splitString.Length)
                        {
                            oneClient[userColumnChoices[j]] = splitString[j];
                        }
                    }
                    clientRep.SaveClient(buildClient(oneClient));
                    clientCount++;
                }
            }
            catch //catches the error if one occurs
            {
                // Any failure stops the import. Clients saved before it stay saved, and
                // clientCount counts only those, since it is incremented after each save.
                ErrorMessage.ShowDialog("Client Import Failed. A conflict has occurred between DrataVan and your import file.", "Import Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, null);
            }
        }

        // once file path has been parsed, parse adds the rows the gridFiller string[,],
        public void parse(string importFilePath)
        {
            // Must exist before rowGetter runs, because rowGetter enqueues each logical row into
            // it.
            rows = new Queue<String>();
            initialRowCount = 0;
            rowCount = rowGetter(importFilePath);
            // Keeps the unpadded row count for BuildClients.
            initialRowCount = rowCount;

            // Pads to at least five entries so the five dequeues below never find the queue empty
            // and no padding row is left for BuildClients to save.
            while (rowCount < 5)
            {
                rows.Enqueue(" ");
                rowCount++;
            }
            // The first row fixes the delimiter and columnCount, so it must be split before any
            // other row.
            string[] initialRows = initialRowSplit(rows.Dequeue());
            
            // to display initial rows only
            string[,] returnGridFiller = new string[5,120];
            // The preview is fixed at 5 rows by 120 columns and prefilled with single spaces for
            // empty cells.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 120; j++)
                {
                    returnGridFiller[i, j] = " ";
                }
            }
            // Only columnCount cells are copied per row, so later rows with more fields than the
            // first are cut short in the preview.
            for (int i = 0; i < columnCount; i++)
            {
                if (i < initialRows.Length)
                    returnGridFiller[0, i] = initialRows[i];
            }
            for (int i = 1; i < 5; i++)
            {
                string[] tmpInitRow = rowSplit(rows.Dequeue());
                for (int j = 0; j < columnCount; j++)
                {
                    if (j < tmpInitRow.Length)
                        returnGridFiller[i, j] = tmpInitRow[j];
                }
            }
            gridFiller = returnGridFiller;

            // rowCount now counts the rows still queued: a 10-row file leaves 5.
            rowCount -= 5; // to not include grid filler rows
        }

        // pass it the absolute path, gets the count of queue object of strings where each string is a line in the actual import file
        // also takes care of the instance where a cell goes into more than one line, in order to account for this, we add it to the same
        // string until no more opening quotation marks are inputed
        
        private int rowGetter(string importFilePath )
        {
            // Returns the number of logical rows. Physical lines are joined while a quote is open,
            // so a quoted cell spanning lines stays one row.
            int returnVal = 0;

            int count = 0;
            Queue<string> allRows = new Queue<string>(); 
            using (StreamReader sr = File.OpenText(importFilePath))
            {
                while (!sr.EndOfStream)
                {
                    allRows.Enqueue(sr.ReadLine());
                    count++;
                }

                int i = 0;
                while (i < count)
                {
                    Stack<char> stk = new Stack<char>();

                    // The '.' sentinel keeps Peek valid. Each quote pushes or pops, and the row
                    // ends when the sentinel is back on top, after an even number of quotes, or
                    // at the last line.
                    stk.Push('.');
                    string tmpString = "";

                    do
                    {
                        char[] chars = allRows.ElementAt(i).ToString().ToCharArray();
                        i++;
                        for (int j = 0; j < chars.Length; j++)
                        {
                            if (chars[j] == '\"')
                            {
                                if (stk.Peek() == '\"')
                                    stk.Pop();
                                else
                                    stk.Push('\"');
                            }
                        }
                        string strConverted = new string(chars);
                        // Lines are joined with no separator: a,"b followed by c",d becomes
                        // a,"bc",d.
                        tmpString += strConverted;
                    } while (stk.Peek() != '.' && i < count);
                    rows.Enqueue(tmpString);
                    returnVal++;
                }
            }

            return returnVal;
        }

        //the following method takes a string, that must be the first line of an import file, and outputs the array it maps to after calling rowSplit (
        // the reason for a separation between initialRowSplit and rowSplit is in case of inputs with a one large initial row, one must add several columns to the grid,
        // ie. add columns beyond the @DEFAULT_COLUMN_HEADERS.GetLength(0) 
        private string[] initialRowSplit(string sRow)
        {
            //determine separator
            //count Commas
            char[] tmpChars = sRow.ToCharArray();
            int CommaCount = 0;
            int TabCount = 0;
            int SemiCount = 0;

            for(int i =0; i < tmpChars.Length;i++)
            {
                if (tmpChars[i] == ',')
                    CommaCount++;
                if (tmpChars[i] == '\t')
                    TabCount++;
                if (tmpChars[i] == ';')
                    SemiCount++;
            }

            // A strict majority decides, and a tie or no separator at all falls back to ';'.
            // "a,b;c" has one comma and one semicolon, so ';' wins. Characters inside quotes are
            // counted as well.
            if (CommaCount > TabCount && CommaCount > SemiCount)
                delimiter = ',';
            else if (TabCount > CommaCount && TabCount > SemiCount)
                delimiter = '\t';
            else
                delimiter = ';';


            string[] returnRow = rowSplit(sRow);
            // The field count of the first row sets how many preview columns are filled.
            columnCount = returnRow.Length;
            return returnRow;
        }

        // pass it a string row from a import file
        // returns array that is the same length of string in the case of contiguous commas with nothing between them
        private string[] rowSplit(string sRow)
        {
            List<string> list = new List<string>();
            char[] chars = sRow.ToCharArray();

            int i = 0;
            while (i < chars.Length)
            {
                int wordLength = 0;
                List<char> word = new List<char>();
                
                // A quote that is the last character is read as plain text.
                if( chars[i] == '\"' && i < (chars.Length-1))
                {
                    i++;
                    if( chars[i] == '\"')
                    {
                        string anEmptyString = " ";
                        list.Add(anEmptyString);
                        // An empty quoted pair yields a single-space field. The extra skip of two
                        // passes the closing quote and the delimiter.
                        i = i + 2;
                    }
                    else
                    {
                        while (i < chars.Length && chars[i] != '\"')
                        {
                            word.Add(chars[i]);
                            i++;
                            wordLength++;
                        }
                        StringBuilder strb = new StringBuilder();
                        foreach (char c in word)
                        {
                            strb.Append(c);
                        }
                        string s = strb.ToString();
                        list.Add(s);
                        // Skips the closing quote and the one delimiter expected to follow it.
                        i = i + 2;
                    }
                }
                else
                {
                    while (i < chars.Length && chars[i] != delimiter)
                    {
                        word.Add(chars[i]);
                        i++;
                        wordLength++;
                    }
                    StringBuilder strba = new StringBuilder();
                    foreach (char c in word)
                    {
                        strba.Append(c);
                    }
                    string sa = strba.ToString();
                    list.Add(sa);
                    // Skips the delimiter that ended the field.
                    i++;
                }
                
                // A delimiter that ends the row leaves one more, empty field.
                if (i == chars.Length && chars[i - 1] == delimiter)
                {
                    list.Add(" ");
                }
            }

            
            return list.ToArray();
        }

        private Client buildClient(string[] clientAttributes)
        {
            // Read once so CreatedDate and UpdatedDate are identical.
            DateTime createdDate = DateTime.Now;
            Client clt = new Client()
            {
                ClientId = Guid.NewGuid().ToString(),
                CreatedDate = createdDate,
                FirstName = clientAttributes[26],
                MiddleName = clientAttributes[1],
                LastName = clientAttributes[2],
                Company = clientAttributes[3],
                Title = clientAttributes[4],
                Categories = clientAttributes[6],
                BusinessPhone = clientAttributes[7],
                MobilePhone = clientAttributes[8],
                HomePhone = clientAttributes[9],
                BusinessFax = clientAttributes[10],
                EmailAddress = clientAttributes[11],
                Email2Address = clientAttributes[12],
                Notes = clientAttributes[13],
                BusinessStreet = clientAttributes[14],
                BusinessStreet2 = clientAttributes[15],
                BusinessStreet3 = clientAttributes[16],
                BusinessCity = clientAttributes[17],
                BusinessState = clientAttributes[18],
                BusinessPostalCode = clientAttributes[19],
                HomeStreet = clientAttributes[20],
                HomeStreet2 = clientAttributes[21],
                HomeStreet3 = clientAttributes[22],
                HomeCity = clientAttributes[23],
                HomeState = clientAttributes[24],
                HomePostalCode = clientAttributes[25],
                UpdatedDate = createdDate,
                IsActive = true,
                ClientTypeId = "ld378ec7-7a0b-41e6-a97c-454586456eaa"
            };

            return clt;

        }
    }
}
