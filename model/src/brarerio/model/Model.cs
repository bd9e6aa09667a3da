using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Bond;
using Bond.Protocols;
using Bond.IO.Unsafe;


namespace brarerio.model
{
    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class ListProjectRequest
    {
        public ListProjectRequest()
        { }
    }

    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class ProjectInfo
    {
        [Id(0)]  public string id { get; set; }
        [Id(1)]  public string filename { get; set; }
        [Id(2)]  public string type { get; set; }

        public ProjectInfo()
            : this("brarerio.model.ProjectInfo", "ProjectInfo")
        { }

        protected ProjectInfo(string fullName, string name)
        {
            id = "";
            filename = "";
            type = "";
        }
    }

    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class ProjectList
        : GenericReply
    {
        [Id(0)]  public List<ProjectInfo> projects { get; set; }

        public ProjectList()
            : this("brarerio.model.ProjectList", "ProjectList")
        { }

        protected ProjectList(string fullName, string name)
        {
            projects = new List<ProjectInfo>();
        }
    }

    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class OpenProjectRequest
    {
        [Id(0)]  public string filename { get; set; }

        public OpenProjectRequest()
            : this("brarerio.model.OpenProjectRequest", "OpenProjectRequest")
        { }

        protected OpenProjectRequest(string fullName, string name)
        {
            filename = "";
        }
    }

    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class OpenProjectResponse
        : GenericReply
    {
        [Id(0)]  public string id { get; set; }

        public OpenProjectResponse()
            : this("brarerio.model.OpenProjectResponse", "OpenProjectResponse")
        { }

        protected OpenProjectResponse(string fullName, string name)
        {
            id = "";
        }
    }
}
#pragma warning restore 1591
