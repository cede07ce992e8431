/*
 * Builds a parent-child tree from a flat list of GpEvalInfoGetBO items and flattens it back.
 * GetTreeView picks the roots, then FindChildren recursively attaches each item whose parentId
 * equals a node's gseiId. TreeToList and AddSonModelToList walk the tree depth-first, parent
 * before children. Both directions change the items in place: building overwrites children, and
 * flattening sets it to null on each returned item.
 */
using System.Collections.Generic;
using System.Linq;
using Motor.Model;

namespace Motor.Communal
{
    public class TreeUtil
    {
        /// <summary>
        /// 获取树形视图
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<GpEvalInfoGetBO> GetTreeView(List<GpEvalInfoGetBO> list)
        {
            List<GpEvalInfoGetBO> treeTypes = new List<GpEvalInfoGetBO>();
            // Roots are the items whose parentId is null or 2.
            List<GpEvalInfoGetBO> roots = list.Where(o => o.parentId == null || o.parentId == 2).ToList();
            foreach (var item in roots)
            {
                item.children = FindChildren(list, item.gseiId);
                treeTypes.Add(item);
            }

            return treeTypes;
        }

        /// <summary>
        ///  递归找子节点
        /// </summary>
        /// <param name="list"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public static List<GpEvalInfoGetBO> FindChildren(List<GpEvalInfoGetBO> list, long? parentId)
        {
            // Scans the whole list for every node; a node without matches gets an empty list, not
            // null.
            List<GpEvalInfoGetBO> sons = list.Where(o => o.parentId == parentId).ToList();
            foreach (var item in sons)
            {
                item.children = FindChildren(list, item.gseiId);
            }
            return sons;
        }

        /// <summary>
        /// tree转换list
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<GpEvalInfoGetBO> TreeToList(List<GpEvalInfoGetBO> list)
        {
            List<GpEvalInfoGetBO> outList = new List<GpEvalInfoGetBO>();
            foreach (var model in list)
            {
                outList.Add(model);
                if (model.children != null && model.children.Count > 0)
                {
                    outList = AddSonModelToList(model.children, outList);
                }
            }
            // This clears children on the same objects that form the input tree, so the tree
            // passed in loses its links as well.
            outList.ForEach(o => o.children = null);
            return outList;
        }

        /// <summary>
        /// Appends to the given outList and returns that same instance, so callers reassigning it
        /// keep one shared list.
        /// </summary>
        public static List<GpEvalInfoGetBO> AddSonModelToList(List<GpEvalInfoGetBO> list, List<GpEvalInfoGetBO> outList)
        {
            foreach (var model in list)
            {
                outList.Add(model);
                if (model.children != null && model.children.Count > 0)
                {
                    outList = AddSonModelToList(model.children, outList);
                }
            }
            return outList;
        }
    }
}
