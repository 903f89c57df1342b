namespace Live2D.Cubism.Framework.Physics
{
    /// <summary>
    /// 物理演算の出力設定
    /// Physics output
    /// </summary>
    public struct CubismPhysicsOutput
    {
        /// <summary>
        /// 角度の係数
        /// Angle scale
        /// </summary>
        public float AngleScale;

        /// <summary>
        /// 反転フラグ
        /// Whether the output is inverted
        /// </summary>
        public bool IsInverted;

        /// <summary>
        /// 角度から出力値を得るデリゲート
        /// Turns an angle into the output value
        /// </summary>
        public System.Func<float, float> GetValue;

        /// <summary>
        /// 今の値でGetValueを更新します
        /// Update GetValue from the current values
        /// </summary>
        public void InitializeGetter()
        {
            var scale = IsInverted ? -AngleScale : AngleScale;
            GetValue = angle => angle * scale;
        }
    }
}
