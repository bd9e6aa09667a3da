namespace brarerio.model.cad
{
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public enum  DifferenceScheduleState
    {
        kModified, 
        kRemoved, 
        kAdded, 
    }
} // namespace brarerio.model.cad
