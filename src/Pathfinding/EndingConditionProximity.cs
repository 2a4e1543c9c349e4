using UnityEngine;

namespace Pathfinding
{
    public class EndingConditionProximity : ABPathEndingCondition
    {
        /// <summary>
        /// Radius in world units. It is squared before comparing, so a negative value behaves like
        /// its absolute value: -10 gives the same threshold of 100 as 10.
        /// </summary>
        public float maxDistance = 10f;

        public virtual bool CheckNode27(PathNode node)
        {
            // The boundary is inclusive. With maxDistance 10, an offset of (6,0,8) has
            // sqrMagnitude 100 and passes, while (6,0,9) gives 117 and fails.
            return (Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public override bool CheckNode13(PathNode node)
        {
            // The ! operator binds before ==, so this is the plain negation of the inclusive test
            // and comparing with true changes nothing. It is true only for nodes strictly farther
            // away than maxDistance.
            return !((Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        public virtual bool CheckNode3(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public override bool CheckNode9(PathNode node)
        {
            return !(((Vector3)node.node.position - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        public virtual bool CheckNode8(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_9(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public override bool TargetFound(PathNode node)
        {
            // Replaces the exact endNode match from ABPathEndingCondition. Any node inside the
            // radius is reported as the target, whether or not it is abPath.endNode.
            return ((Vector3)node.node.position - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public virtual bool CheckNode29(PathNode node)
        {
            return !(((Vector3)node.node.position - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        public virtual bool CheckNode16(PathNode node)
        {
            return !((Int3.__BB_OBFUSCATOR_9(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        public virtual bool CheckNode4(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public override bool CheckNode25(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public virtual bool CheckNode23(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public override bool CheckNode17(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_45(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public virtual bool CheckNode28(PathNode node)
        {
            return !((Int3.__BB_OBFUSCATOR_9(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        public override bool CheckNode6(PathNode node)
        {
            return !((Int3.__BB_OBFUSCATOR_9(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        public virtual bool CheckNode19(PathNode node)
        {
            return !((Int3.__BB_OBFUSCATOR_9(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        /// <summary>
        /// Overrides the endNode comparison declared in ABPathEndingCondition with the same
        /// inclusive radius test.
        /// </summary>
        public override bool CheckNode12(PathNode node)
        {
            return (Int3.__BB_OBFUSCATOR_9(node.node.position) - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public virtual bool CheckNode5(PathNode node)
        {
            return ((Vector3)node.node.position - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance;
        }

        public virtual bool CheckNode1(PathNode node)
        {
            return !(((Vector3)node.node.position - abPath.originalEndPoint).sqrMagnitude <= maxDistance * maxDistance) == true;
        }

        /// <summary>
        /// Passing p to the base constructor stores it as both abPath and path. A null p throws
        /// ArgumentNullException there, before maxDistance is assigned.
        /// </summary>
        public EndingConditionProximity(ABPath p, float maxDistance) : base(p)
        {
            this.maxDistance = maxDistance;
        }
    }
}
