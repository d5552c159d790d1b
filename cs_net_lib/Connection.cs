using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Connection
    {
        // Joins the part to the main part's cast unit, or its assembly to the main part's assembly as a sub-assembly.
        public static bool ConnectPartToPart(Part mainPart, Part part, Constants.ConnectionType type, object options)
        {
            Assembly assembly = mainPart.GetAssembly();
            Assembly partAssembly = part.GetAssembly();
            if (assembly == null || partAssembly == null)
            {
                return false;
            }
            bool added = type == Constants.ConnectionType.CAST_UNIT ? assembly.Add(part) : assembly.Add(partAssembly);
            return added && assembly.Modify();
        }
    }
}
