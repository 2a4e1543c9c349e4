// Stand-in for UnityEngine.ParticleSystem: keeps the main module's settings; no particles.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        MinMaxGradient startColor = new MinMaxGradient(Color.white);
        MinMaxCurve gravityModifier;

        public MainModule main { get { return new MainModule(this); } }

        /// <summary>A handle on the system: its setters write through to it.</summary>
        public struct MainModule
        {
            readonly ParticleSystem system;
            internal MainModule(ParticleSystem system) { this.system = system; }

            public MinMaxGradient startColor { get { return system.startColor; } set { system.startColor = value; } }
            public MinMaxCurve gravityModifier { get { return system.gravityModifier; } set { system.gravityModifier = value; } }
        }

        public struct MinMaxGradient
        {
            public Color color;
            /// <summary>
            /// Unlike Unity's MinMaxGradient, this stub has no implicit conversion from Color.
            /// </summary>
            public MinMaxGradient(Color color) { this.color = color; }
        }

        public struct MinMaxCurve
        {
            public float constant;
            public MinMaxCurve(float constant) { this.constant = constant; }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }
    }
}
