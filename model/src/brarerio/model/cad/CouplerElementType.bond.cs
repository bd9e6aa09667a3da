namespace brarerio.model.cad
{
    /// <summary>
    /// Coupler's plan, place geometric element type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum  CouplerElementType
    {
        /// <summary>
        /// Coupler's collar geoemtric element.
        /// </summary>
        kCollar, 
        /// <summary>
        /// Coupler's thread geometric element.
        /// </summary>
        kThread, 
        /// <summary>
        /// Coupler's anchor nut geometric element.
        /// </summary>
        kAnchorNut, 
        /// <summary>
        /// Coupler's unknown geometric element.
        /// </summary>
        kUnknown, 
    }
} // namespace brarerio.model.cad
