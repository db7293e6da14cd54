using System;
using System.IO;
using System.Xml.Serialization;

using Agilent.B1500.Security;
using Agilent.B1500.Workspace.ServiceInterface;


namespace Example
{
    /// <summary>
    /// Writes a workspace file and reads it back: FILE [NAME CREATOR [MEMBER...]].
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        /// <param name="args">
        /// FILE, then NAME and CREATOR of a new workspace to write there, and its MEMBER accounts.
        /// </param>
        /// <returns>
        /// 0, or 1 when FILE can't be read as a workspace.
        /// </returns>
        private static int Main(string[] args) {
            string path = args[0];
            XmlSerializer serializer = new XmlSerializer(typeof(WorkspaceInfo));
            if (args.Length >= 3) {
                WorkspaceInfo created = new WorkspaceInfo(Guid.NewGuid(), new WindowsAccount(args[2]));
                created.Name = args[1];
                for (int i = 3; i < args.Length; ++i) {
                    created.AddMember(new WindowsAccount(args[i]));
                }
                using (StreamWriter writer = new StreamWriter(path)) {
                    serializer.Serialize(writer, created);
                }
            }
            WorkspaceInfo info;
            try {
                using (StreamReader reader = new StreamReader(path)) {
                    info = (WorkspaceInfo)serializer.Deserialize(reader);
                }
            }
            catch (SystemException e) {
                Console.WriteLine(new CorruptWorkspaceFileException(path, e).Message);
                return 1;
            }
            Console.WriteLine("Module id: " + info.ModuleId);
            Console.WriteLine("Name: " + info.Name);
            Console.WriteLine("Creator: " + info.Creator?.Name);
            Console.WriteLine("Members: " + string.Join(", ", Array.ConvertAll(info.Members, member => member.Name)));
            return 0;
        }
    }
}
