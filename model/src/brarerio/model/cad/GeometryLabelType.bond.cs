namespace brarerio.model.cad
{
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum  GeometryLabelType
    {
        Length, 
        Radius, 
        Angle, 
    }
} // namespace brarerio.model.cad
