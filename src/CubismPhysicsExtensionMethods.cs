namespace Live2D.Cubism.Framework.Physics
{
    /// <summary>
    /// <see cref="CubismPhysicsController"/>とリグ、出力設定に対する拡張メソッド
    /// Extension method for physics rigs, controllners and outputs
    /// </summary>
    public static class CubismPhysicsExtensionMethods
    {
        /// <summary>
        /// <see cref="CubismSubRig.NameString"/>から<see cref="CubismPhysicsSubRig"/>を取得します
        /// Return a PhysicsSubRig by name
        /// </summary>
        /// <param name="cubismModel">  Rootなモデルオブジェクト </param>
        /// <param name="name">         サブリグネーム </param>
        /// <returns>                   名前に対応する<see cref="CubismPhysicsSubRig"/></returns>
        public static CubismPhysicsSubRig GetPhysicsSubRig(this Core.CubismModel cubismModel, string name)
        {
            var controller = cubismModel.GetComponent<CubismPhysicsController>();
            // A model without a physics controller yields null instead of throwing; both setters
            // return early when given that null.
            if (controller == null)
            {
                return null;
            }

            return controller.Rig.GetSubRig(name);
        }

        /// <summary>
        /// <see cref="CubismPhysicsSubRig.Output"/>の値に対して、元の値と係数で計算した値を代入します。
        /// 元の値は<see cref="CubismPhysicsSubRig.OriginalOutput"/>にあります。
        /// Set modified vallue to <see cref="CubismPhysicsSubRig.Output"/> from <see cref="CubismPhysicsSubRig.OriginalOutput"/>.
        /// </summary>
        /// <param name="subRig">       Subリグ </param>
        /// <param name="ratio">        比率 </param>
        /// <param name="predicate">    出力の選択方法 </param>
        /// <see cref="CubismPhysicsSubRig"/>
        public static void SetPhysicsSubRigOutputAngleScaleRatio(this CubismPhysicsSubRig subRig, float ratio, System.Func<CubismPhysicsOutput, bool> predicate = null)
        {
            if (subRig == null)
            {
                return;
            }

            for (int index = 0; index < subRig.Output.Length; index++)
            {
                // A null predicate selects every output.
                if (predicate != null ? predicate(subRig.Output[index]) : true)
                {
                    // OriginalOutput must hold at least as many entries as Output, matched by
                    // index.
                    var originalOutput = subRig.OriginalOutput[index];
                    // Scales from the original value, not the current one, so repeated calls never
                    // compound and ratio 1 restores it. E.g. original 30, ratio 1.5 gives 45; a
                    // negative ratio gives 0.
                    subRig.Output[index].AngleScale = System.Math.Max(originalOutput.AngleScale * ratio, 0);
                    // 新しい値を取得可能なデリゲートに対して更新をかけます。
                    subRig.Output[index].InitializeGetter();
                }
            }
        }

        /// <summary>
        /// <see cref="CubismPhysicsSubRig.Output"/>に対して、反転フラグを渡します。
        /// isInvertがtrueの時は元の反転フラグを反転させます。
        /// Set a value to a <see cref="CubismPhysicsSubRig.Output"/> to invert or not a output. Invert the original flag when isInvert is true.
        /// </summary>
        /// <param name="subRig">       Subリグ </param>
        /// <param name="isInvert">     反転の有無 </param>
        /// <param name="predicate">    出力の選択方法 </param>
        /// <see cref="CubismPhysicsSubRig"/>
        public static void SetPhysicsSubRigOutputIsInverted(this CubismPhysicsSubRig subRig, bool isInvert, System.Func<CubismPhysicsOutput, bool> predicate = null)
        {
            if (subRig == null)
            {
                return;
            }

            for (int index = 0; index < subRig.Output.Length; index++)
            {
                if (predicate != null ? predicate(subRig.Output[index]) : true)
                {
                    var originalOutput = subRig.OriginalOutput[index];

                    // Derived from the original flag, so calling twice with true still leaves it
                    // inverted once, and false restores the original.
                    subRig.Output[index].IsInverted = isInvert ? !originalOutput.IsInverted : originalOutput.IsInverted;
                    // 新しい値を取得可能なデリゲートに対して更新をかけます。
                    subRig.Output[index].InitializeGetter();
                }
            }
        }
    }
}
