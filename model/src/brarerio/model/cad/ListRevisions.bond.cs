namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  ListRevisions
    {
        public ListRevisions()
        {
        }
    }
} // namespace brarerio.model.cad
