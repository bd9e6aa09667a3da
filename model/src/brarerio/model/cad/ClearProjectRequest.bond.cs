namespace brarerio.model.cad
{
    [Bond.Schema]
    [System.CodeDom.Compiler.GeneratedCode("gbc", "0.8.0.0")]
    public class  ClearProjectRequest
    {
        [Bond.Id(0)] public bool reset_schema { get; set; }

        public ClearProjectRequest() : this("brarerio.model.cad.ClearProjectRequest", "ClearProjectRequest")
        {
        }

        protected ClearProjectRequest(string fullName, string name)
        {
            reset_schema = true;
        }
    }
} // namespace brarerio.model.cad
