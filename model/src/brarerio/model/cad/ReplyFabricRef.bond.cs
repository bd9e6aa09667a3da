namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  FabricRef : GenericReply
    {
        [Bond.Id(1)] public int rev_id { get; set; }

        public FabricRef() : this("brarerio.model.cad.FabricRef", "FabricRef")
        {
        }

        protected FabricRef(string fullName, string name)
        {
        }
    }
} // namespace brarerio.model.cad
