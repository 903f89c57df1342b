namespace Live2D.Cubism.Core
{
    /// <summary>
    /// Rootなモデルオブジェクト
    /// Root model object
    /// </summary>
    public class CubismModel : UnityEngine.MonoBehaviour
    {
    }
}
