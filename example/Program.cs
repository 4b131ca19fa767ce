/*
 * Shows the config and tree helpers from a console entry point. It saves login details to a file
 * under the startup folder and reads single values back by key. It then replaces only the saved
 * URL, builds a tree from a flat list with RecursionTree and prints it indented. Last, it forms an
 * upload address from the stored URL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Us.WorkForm.SystemConfig;
using Us.WorkForm.SystemConfig.Model;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // GetDocValue takes no path, so the file is written to the same startup-folder path
            // that the tests also use.
            string filePath = Application.StartupPath + "\\" + Config.SaveCookiesFileName;
            Config.SAVE_LOGINDETAILS(filePath, "13800000000", "secret", true, false,
                Config.SoftName, Config.CompName, "http://localhost:8080");
            foreach (string key in new[] { "tel", "url", "soft" })
            {
                Console.WriteLine(key + " = " + Config.GetDocValue(key));
            }

            Config.SAVE_SERVICEURL(filePath, "http://localhost:9090");
            Console.WriteLine("url = " + Config.GetDocValue("url"));

            // The nodes are listed out of showid order. Rooted at "0", they print as "1 一号楼", then
            // its floors "11" (showid 1) and "12" (showid 2) indented by two spaces, then "2 二号楼".
            var list = new List<TreeNodeModel>
            {
                new TreeNodeModel { opid = "2", opname = "二号楼", parentid = "0", showid = 2 },
                new TreeNodeModel { opid = "12", opname = "一号楼 二层", parentid = "1", showid = 2 },
                new TreeNodeModel { opid = "1", opname = "一号楼", parentid = "0", showid = 1 },
                new TreeNodeModel { opid = "11", opname = "一号楼 一层", parentid = "1", showid = 1 },
            };
            Print(TreeNodeModelMapping.RecursionTree(list, "0"), "");

            Config.SERVICE_URL = Config.GetDocValue("url");
            Console.WriteLine("upload = " + Config.SERVICE_UPLOAD_URL("A1"));
        }

        private static void Print(List<TreeNodeModel> nodes, string indent)
        {
            foreach (TreeNodeModel node in nodes)
            {
                Console.WriteLine(indent + node.showid + " " + node.opname);
                // Leaves are expected to carry an empty Childs list, so the recursion stops there.
                // Each level adds two spaces of indent.
                Print(node.Childs, indent + "  ");
            }
        }
    }
}
