// Stand-in for UnityEngine.UnityException, the exception the engine's own calls throw.
using System;

namespace UnityEngine
{
    public class UnityException : Exception
    {
        public UnityException(string message) : base(message)
        {
        }
    }
}
