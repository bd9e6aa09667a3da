namespace brarerio.model.cad
{
    /// <summary>
    /// Hook direction
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum HookDirection
    {
        /// <summary>
        /// Hook to the left
        /// </summary>
        kLeft,
        /// <summary>
        /// Hook to the right
        /// </summary>
        kRight,
    }
} // namespace brarerio.model.cad
