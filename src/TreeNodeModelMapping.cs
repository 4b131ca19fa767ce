/*
 * Builds a nested tree from a flat list of TreeNodeModel by taking the nodes whose parentid equals
 * a given id, sorting them by showid, then recursing on each one's opid to fill its Childs.
 */
using System;
using System.Collections.Generic;
using Us.WorkForm.SystemConfig.Model;

public static class TreeNodeModelMapping
{
    /// <summary>
    /// 递归获取树结构
    /// </summary>
    public static List<TreeNodeModel> RecursionTree(List<TreeNodeModel> list, string parId)
    {
        List<TreeNodeModel> nodelist = new List<TreeNodeModel>();
        foreach (TreeNodeModel u in list)
        {
            // Uses string equality, so a null parId matches only nodes whose parentid is null.
            if (u.parentid == parId)
            {
                nodelist.Add(u);
            }
        }

        // If the sort throws, the exception is ignored and the children are still returned and
        // recursed into, in whatever order the sort left them.
        try
        {
            nodelist.Sort((p1, p2) => p1.showid.CompareTo(p2.showid));
        }
        catch (Exception)
        {
        }


        foreach (TreeNodeModel c in nodelist)
        {
            c.Childs = RecursionTree(list, c.opid);
        }

        return nodelist;
    }
}
