/*
 * Turns the rows of GeoLocationTaraf, whose Lname holds a path of names separated by '>', into a
 * flat list of tree nodes linked by Parent codes. getAll creates one node per distinct path
 * segment. The last segment of a path gets the row's own Id as Code, and the segments before it
 * get generated codes. A segment already created under the same parent at the same depth is
 * reused. ConvertDataTableObject maps an already shaped table onto the type without building any
 * tree.
 */
using ClientChat.Model.Solrirex;
using ClientChat.Models.WELVALIX.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXCategoryCustomer   
    {
        public int Code { get; set; }
        public string CName { get; set; }
        public int KolCode { get; set; }
        /// <summary>
        /// Code of the enclosing node; 0 marks a top-level node.
        /// </summary>
        public Int32 Parent { get; set; }
        /// <summary>
        /// Zero-based depth of the node within its path.
        /// </summary>
        public Int32 Level { get; set; }

        public static WELVALIXCategoryCustomer with()
        {
            return new WELVALIXCategoryCustomer();
        }
        public List<WELVALIXCategoryCustomer> getAll()
        {
            Database dbf = new Database();            
            DataTable dtLocations = dbf.select("SELECT  Id as Code,Lname as CName FROM GeoLocationTaraf where Id > -1");

            // Generated codes start at 10000, and the counter rises each time a node is added,
            // whether or not that node took the generated code.
            Int32 freecode = 10000;

            List<WELVALIXCategoryCustomer> myList = new List<WELVALIXCategoryCustomer>();
                        
            for(int i=0;i<dtLocations.Rows.Count;i++)
            {                                
                string[] locs = dtLocations.Rows[i]["CName"].ToString().Split('>');

                Int32 parentid = 0;
                for (int j = 0; j < locs.Length; j++)
                {
                    // A segment matches an existing node only when name, depth and parent all
                    // agree, so the same name under two parents gives two nodes. Example: rows (7,
                    // "A>B") and (9, "A>C") give A with Code 10000 and Parent 0, then B with Code
                    // 7 and C with Code 9, both with Parent 10000; A is created once.
                    var fr = myList.Where(x => x.CName == locs[j] && x.Level== j && x.Parent== parentid).FirstOrDefault();
                    if (fr == null)
                    {
                        WELVALIXCategoryCustomer wc = new WELVALIXCategoryCustomer();

                        if (j == locs.Length - 1)
                        {
                            wc.Code = Convert.ToInt32(dtLocations.Rows[i]["Code"]);
                        }
                        else
                        {                            
                            wc.Code = freecode;                            
                        }

                        wc.CName = locs[j];

                        if (j == 0)
                            wc.Parent = 0;
                        else
                            wc.Parent = parentid;

                        wc.KolCode = 0;
                        wc.Level = j;
                        myList.Add(wc);
                        // The new node becomes the parent of the next segment in the same path.
                        parentid = wc.Code;
                        freecode++;
                    }
                    else
                        parentid = fr.Code;
                }                                                                                                                
            }
            
            return myList;
        }

        /// <summary>
        /// Only Code, CName and KolCode are read; Parent and Level stay 0.
        /// </summary>
        public static List<WELVALIXCategoryCustomer> ConvertDataTableObject(DataTable dtInput)
        {
            List<WELVALIXCategoryCustomer> lret = new List<WELVALIXCategoryCustomer>();

            foreach (DataRow dtRow in dtInput.Rows)
            {
                WELVALIXCategoryCustomer row = new WELVALIXCategoryCustomer();
                row.Code = Convert.ToInt32(dtRow["Code"]);
                row.CName = dtRow["CName"].ToString(); ;
                row.KolCode = Convert.ToInt32(dtRow["KolCode"]);
                lret.Add(row);
            }
            return lret;
        }
        public static List<WELVALIXCategoryCustomer> convert()
        {
            int freecode = 5000;
            Database dbf = new Database();
            DataTable dtLocations = dbf.select("SELECT  Id ,Lname FROM GeoLocationTaraf where Id > -1");
            List<WELVALIXCategoryCustomer> myList = new List<WELVALIXCategoryCustomer>();

            for(int i=0;i<dtLocations.Rows.Count;i++)
            {
                string[] locs = dtLocations.Rows[i]["Lname"].ToString().Split('>');
                for (int j=0;j<locs.Length;j++)
                {
                    WELVALIXCategoryCustomer wc = new WELVALIXCategoryCustomer();
                    wc.Level = j;
                    wc.CName = locs[j];
                    wc.KolCode = 0;
                    if (j == locs.Length - 1)
                    {
                        wc.Code = Convert.ToInt32(dtLocations.Rows[i]["Id"]);
                    }
                    else
                    {
                        wc.Code = freecode;
                        freecode++;
                    }

                    if (j == 0)
                    {
                        wc.Parent = 0;
                    }
                }
            }

            return myList;
        }
    }
}
