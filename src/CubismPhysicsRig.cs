namespace Live2D.Cubism.Framework.Physics
{
    /// <summary>
    /// 物理演算のリグ
    /// Physics rig
    /// </summary>
    public class CubismPhysicsRig
    {
        /// <summary>
        /// サブリグ
        /// Sub rigs
        /// </summary>
        public CubismPhysicsSubRig[] SubRigs;

        /// <summary>
        /// 名前に対応するサブリグ、なければnull
        /// Return the sub rig of that name, else null
        /// </summary>
        public CubismPhysicsSubRig GetSubRig(string name)
        {
            return System.Array.Find(SubRigs, subRig => subRig.Name == name);
        }
    }
}
