/*
 * Component exposing three Shader references as public fields.
 */
using UnityEngine;

public class ShaderLoader : MonoBehaviour
{
    public Shader shaderCMB;
    public Shader shaderMBC;
    public Shader cmdx11;
}
