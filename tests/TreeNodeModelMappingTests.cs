/*
 * Checks that RecursionTree nests a flat list under root id "0" and orders siblings by showid.
 * Leaves are expected to get an empty Childs list, and node "x", whose parent is not in the tree,
 * is left out.
 */
using System.Collections.Generic;
using System.Linq;
using Us.WorkForm.SystemConfig.Model;
using Xunit;

namespace Us.WorkForm.Tests
{
    public class TreeNodeModelMappingTests
    {
        [Fact]
        public void RecursionTreeNestsTheNodesUnderTheirParentsSortedByShowid()
        {
            var list = new List<TreeNodeModel>
            {
                new TreeNodeModel { opid = "b", parentid = "0", showid = 2 },
                new TreeNodeModel { opid = "b2", parentid = "b", showid = 9 },
                new TreeNodeModel { opid = "a", parentid = "0", showid = 1 },
                new TreeNodeModel { opid = "b1", parentid = "b", showid = 3 },
                new TreeNodeModel { opid = "x", parentid = "other", showid = 0 },
            };

            List<TreeNodeModel> tree = TreeNodeModelMapping.RecursionTree(list, "0");

            // "a" (showid 1) comes before "b" (showid 2).
            Assert.Equal(new[] { "a", "b" }, tree.Select(n => n.opid));
            Assert.Empty(tree[0].Childs);
            // "b1" (showid 3) comes before "b2" (showid 9), whatever their input order.
            Assert.Equal(new[] { "b1", "b2" }, tree[1].Childs.Select(n => n.opid));
            Assert.Empty(tree[1].Childs[0].Childs);
        }
    }
}
