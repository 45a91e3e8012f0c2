/*
 * Builds the group tree of one warehouse and serializes it to JSON, and checks that the Groups
 * table can be read. GoodsGroupToJson splits each group name on '>' and creates nodes the same way
 * as WELVALIXCategoryCustomer.getAll. The last segment gets the row's Id, earlier segments get
 * codes counted up from 10000, and a segment is reused when name, depth and parent match.
 */
using ClientChat.Models.WELVALIX.DAL;
using ClientChat.Models.MDalleVan;
using ClientChat.Models.Solrirex;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ClientChat.Models.WELVALIX
{
    class WELVALIXGroups: ClientChat.Model.Solrirex.GoodsGroup
    {
        /// <summary>
        /// Depth of the node in its name path; it is used for matching while the tree is built and
        /// is not written to the JSON.
        /// </summary>
        public Int32 Level { get; set; }
        private static string TABLE_NAME = "Groups";
        public static string GoodsGroupToJson(Int32 StrhCode)
        {            
            Database dbf = new Database();
            // The select list assigns the constant 'true' to a column named IsService, which
            // Convert.ToBoolean later turns into true for every node.
            string SQLString = "SELECT " + ValueSettings.Readint("AdminID").ToString() +
                " as CID,[Id] as Code ,[Lname] as CName,IsService='true' FROM [Groups] where Id>0 and Wh=" + StrhCode.ToString();
            DataTable dtLocations = dbf.select(SQLString);


            Int32 freecode = 10000;

            List<WELVALIXGroups> myList = new List<WELVALIXGroups>();

            for (int i = 0; i < dtLocations.Rows.Count; i++)
            {
                string[] locs = dtLocations.Rows[i]["CName"].ToString().Split('>');

                Int32 parentid = 0;
                for (int j = 0; j < locs.Length; j++)
                {
                    var fr = myList.Where(x => x.CName == locs[j] && x.Level == j && x.Parent == parentid).FirstOrDefault();
                    if (fr == null)
                    {
                        WELVALIXGroups wc = new WELVALIXGroups();

                        if (j == locs.Length - 1)
                        {
                            wc.Code = Convert.ToInt32(dtLocations.Rows[i]["Code"]);
                        }
                        else
                        {
                            wc.Code = freecode;
                        }

                        wc.CName = locs[j];
                        wc.IsService = Convert.ToBoolean(dtLocations.Rows[i]["IsService"]);

                        if (j == 0)
                            wc.Parent = 0;
                        else
                            wc.Parent = parentid;
                        wc.Level = j;
                        myList.Add(wc);
                        parentid = wc.Code;
                        freecode++;
                    }
                    else
                        parentid = fr.Code;
                }
            }

            // Each element becomes an object with CID, Code, CName, IsService and Parent, and
            // Level is dropped. The AdminID setting is read again for every element. Example
            // element: {"CID":5,"Code":10000,"CName":"A","IsService":true,"Parent":0}.
            return JsonConvert.SerializeObject(myList.Select(x=> new { CID = ValueSettings.Readint("AdminID"), Code = x.Code,CName = x.CName, IsService = x.IsService, Parent=x.Parent }).ToList());
                                        
        }
        /// <summary>
        /// Returns true only when the query on Groups succeeds and returns at least one row; an
        /// empty table gives false, just as a failure does.
        /// </summary>
        public static bool TestConnectWelvalix()
        {
            try
            {
                string strSQL = "select Id from " + TABLE_NAME;
                Database dbf = new Database();
                DataTable dt = dbf.select(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }            
        }
    }
}
