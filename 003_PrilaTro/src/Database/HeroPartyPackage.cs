/*
 * Plain data holder for a hero party record. The constructor sets level to 0, both names to empty
 * and heroration to an empty dictionary, while rangekey, memstream and version start null.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;

namespace PrilaTro.Database
{
    public class HeroPartyPackage
    {    
        public string rangekey;
        public string displayname;
        public string playerid;
        public List<MemoryStream> memstream;
        public int level;
        public Dictionary<int, int> heroration;
        public string version;

        public HeroPartyPackage()
        {
            level = 0;
            displayname = "";
            playerid = "";
            heroration = new Dictionary<int, int>();
        }
    }
}
