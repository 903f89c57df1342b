namespace Live2D.Cubism.Framework.Physics
{
    /// <summary>
    /// 物理演算のサブリグ
    /// Physics sub rig
    /// </summary>
    public class CubismPhysicsSubRig
    {
        /// <summary>
        /// サブリグネーム
        /// Name
        /// </summary>
        public string Name;

        /// <summary>
        /// 出力設定
        /// Outputs
        /// </summary>
        public CubismPhysicsOutput[] Output;

        /// <summary>
        /// 元の出力設定
        /// Outputs as first set
        /// </summary>
        public CubismPhysicsOutput[] OriginalOutput;

        /// <summary>
        /// 名前と出力設定からサブリグを作成します
        /// Create a sub rig from a name and outputs
        /// </summary>
        public CubismPhysicsSubRig(string name, CubismPhysicsOutput[] output)
        {
            Name = name;
            Output = output;
            for (int index = 0; index < Output.Length; index++)
            {
                Output[index].InitializeGetter();
            }

            OriginalOutput = (CubismPhysicsOutput[])Output.Clone();
        }
    }
}
