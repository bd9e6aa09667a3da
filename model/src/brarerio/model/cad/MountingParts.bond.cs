namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  MountingParts
    {
        [Bond.Id(0)] public System.Collections.Generic.List<MountingPart> mountingParts { get; set; }

        public MountingParts() : this("brarerio.model.cad.MountingParts", "MountingParts")
        {
        }

        protected MountingParts(string fullName, string name)
        {
            mountingParts = new System.Collections.Generic.List<MountingPart>();
        }
    }
} // namespace brarerio.model.cad
