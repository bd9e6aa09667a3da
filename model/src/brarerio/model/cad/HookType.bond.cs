namespace brarerio.model.cad
{
    /// <summary>
    /// Hook type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum HookType
    {
        /// <summary>
        /// Standard hook
        /// </summary>
        kStandardHook,
        /// <summary>
        /// Angle hook
        /// </summary>
        kAngleHook,
        /// <summary>
        /// 180° hook
        /// </summary>
        k180Hook,
        /// <summary>
        /// Parallel hook
        /// </summary>
        kParallelHook,
    }
} // namespace brarerio.model.cad
