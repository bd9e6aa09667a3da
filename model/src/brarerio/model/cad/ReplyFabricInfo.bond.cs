namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  FabricInfo : GenericReply
    {
        [Bond.Id(0)] public int id { get; set; }

        public FabricInfo() : this("brarerio.model.cad.FabricInfo", "FabricInfo")
        {
        }

        protected FabricInfo(string fullName, string name)
        {
        }
    }
} // namespace brarerio.model.cad
