/*
 * Defines predicates over a PathNode that decide whether it counts as a path's goal.
 * PathEndingCondition keeps the owning Path and answers every check with a fixed true or false, so
 * its TargetFound accepts any node. ABPathEndingCondition narrows several of those checks,
 * TargetFound included, to a reference comparison with abPath.endNode. Its constructor fills both
 * the abPath and path fields with the same object.
 */
using System;

namespace Pathfinding
{
    public class PathEndingCondition
    {
        /// <summary>
        /// This stays null after the parameterless constructor unless a subclass assigns it, as
        /// ABPathEndingCondition does.
        /// </summary>
        protected Path path;

        public virtual bool CheckNode53(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode25(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode46(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode9(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode61(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode17(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode44(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode70(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode51(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode66(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode15(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode42(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode34(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode48(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode11(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode18(PathNode node)
        {
            return true;
        }

        /// <summary>
        /// Accepts every node, so a condition built from this class alone reports any node it is
        /// given as the target.
        /// </summary>
        public virtual bool TargetFound(PathNode node)
        {
            return true;
        }

        public virtual bool CheckNode60(PathNode node)
        {
            return false;
        }

        public virtual bool CheckNode14(PathNode node)
        {
            return true;
        }

        /// <summary>
        /// Runs no null check and leaves path unset. ABPathEndingCondition's constructor reaches it
        /// implicitly and does its own check.
        /// </summary>
        protected PathEndingCondition()
        {
        }

        public virtual bool CheckNode6(PathNode node)
        {
            return true;
        }

        public PathEndingCondition(Path p)
        {
            // Rejecting null guarantees that path is set once this constructor returns.
            if (p == null)
            {
                throw new ArgumentNullException("p");
            }

            path = p;
        }
    }

    public class ABPathEndingCondition : PathEndingCondition
    {
        protected ABPath abPath;

        public override bool TargetFound(PathNode node)
        {
            // Uses reference equality on the graph node, so only the exact endNode object matches.
            // A different node object at the same position does not match.
            return node.node == abPath.endNode;
        }

        public virtual bool CheckNode12(PathNode node)
        {
            return node.node == abPath.endNode;
        }

        public override bool CheckNode11(PathNode node)
        {
            return node.node == abPath.endNode;
        }

        public override bool CheckNode14(PathNode node)
        {
            return node.node == abPath.endNode;
        }

        public virtual bool CheckNode10(PathNode node)
        {
            return node.node == abPath.endNode;
        }

        public virtual bool CheckNode13(PathNode node)
        {
            return node.node == abPath.endNode;
        }

        public override bool CheckNode9(PathNode node)
        {
            return node.node == abPath.endNode;
        }

        public ABPathEndingCondition(ABPath p)
        {
            // The implicit base call goes to the parameterless constructor, which does no check,
            // so the null check is repeated here.
            if (p == null)
            {
                throw new ArgumentNullException("p");
            }

            abPath = p;
            // Setting path as well keeps base-class code that reads path pointing at the same
            // ABPath.
            path = p;
        }
    }
}
