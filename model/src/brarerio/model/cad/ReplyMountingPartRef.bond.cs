namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  MountingPartRef : GenericReply
    {
        [Bond.Id(1)] public int rev_id { get; set; }

        public MountingPartRef() : this("brarerio.model.cad.MountingPartRef", "MountingPartRef")
        {
        }

        protected MountingPartRef(string fullName, string name)
        {
        }
    }
} // namespace brarerio.model.cad
