namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  SheetRef : GenericReply
    {
        [Bond.Id(0)] public System.Nullable<int> id { get; set; }
        [Bond.Id(1)] public string uid { get; set; }

        public SheetRef() : this("brarerio.model.cad.SheetRef", "SheetRef")
        {
        }

        protected SheetRef(string fullName, string name)
        {
            uid = "";
        }
    }
} // namespace brarerio.model.cad
