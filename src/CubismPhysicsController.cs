namespace Live2D.Cubism.Framework.Physics
{
    /// <summary>
    /// モデルの物理演算コントローラー
    /// Physics controller of a model
    /// </summary>
    public class CubismPhysicsController : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// 物理演算のリグ
        /// Physics rig
        /// </summary>
        public CubismPhysicsRig Rig;
    }
}
