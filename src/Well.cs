/*
 * Holds one plate well parsed from its id, along with three float readings and a content string.
 */
using System;
using System.Collections.Generic;

namespace NorveVio
{
    class Well
    {
        public string wellId = null;
        public string rowNr = null;

        public int colNr;
        public float fam;
        public float rox;
        public float hex;
        public string content = null;
        /// <summary>
        /// The first character of the id becomes rowNr and the rest must parse as an integer, so
        /// "B7" gives rowNr "B" and colNr 7; otherwise int.Parse throws.
        /// </summary>
        public Well (string wellid)
        {
            wellId = wellid;
            rowNr = wellId.Substring(0,1);
            colNr = int.Parse(wellId.Remove(0, 1));
        }

        public void printMe()
        {
            String wPrint = "Well print: " + wellId + ", " + rowNr + ", " + Convert.ToString(colNr) + ", " + content + ", " + Convert.ToString(fam) + ", " + Convert.ToString(hex) + ", " + Convert.ToString(rox) + ".";
            Console.WriteLine(wPrint);
        }

    }
}
