namespace brarerio.model.cad
{
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum  GeometryObjectType
    {
        kLine, 
        kArc, 
        kKink, 
    }
} // namespace brarerio.model.cad
