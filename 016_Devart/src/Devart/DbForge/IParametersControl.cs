using System.Data;

namespace Devart.DbForge
{
    /// <summary>Lets the user give the values (and types) of a command's parameters.</summary>
    public interface IParametersControl
    {
        /// <summary>The parameters shown; the values typed go back into them.</summary>
        IDataParameterCollection Parameters { get; set; }

        /// <summary>Writes the values typed into the parameters and checks them; false (with a message) when one is wrong.</summary>
        bool CheckParametersValid();
    }
}
