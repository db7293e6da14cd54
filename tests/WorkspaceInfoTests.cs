/*
 * Checks WorkspaceInfo's defaults, its member list, its XML form, its WorkspaceInfoSet property
 * and its copies. The shared roundTrip helper passes a workspace through XmlSerializer. The case
 * tests depend on WindowsAccount comparing names with OrdinalIgnoreCase in both Equals and
 * GetHashCode.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using Agilent.B1500.Security;
using Xunit;


namespace Agilent.B1500.Workspace.ServiceInterface.Tests
{
    /// <summary>
    /// Tests of <see cref="WorkspaceInfo"/>.
    /// </summary>
    public class WorkspaceInfoTests
    {
        /// <summary>
        /// Writes the workspace with XmlSerializer and reads it back.
        /// </summary>
        private static WorkspaceInfo roundTrip(WorkspaceInfo info) {
            // The XML stays in a StringWriter, so no file is touched, and reading it back relies
            // on WindowsAccount's parameterless constructor.
            XmlSerializer serializer = new XmlSerializer(typeof(WorkspaceInfo));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, info);
            return ((WorkspaceInfo)serializer.Deserialize(new StringReader(writer.ToString())));
        }

        [Fact]
        public void DescribeWorkspace() {
            Guid id = Guid.NewGuid();
            WindowsAccount creator = new WindowsAccount(@"LAB\alice");
            WorkspaceInfo info = new WorkspaceInfo(id, creator);
            // Setting the text properties to null is expected to read back as empty strings.
            info.Name = null;
            info.Description = null;
            info.Password = null;

            Assert.Equal(id, info.ModuleId);
            Assert.Same(creator, info.Creator);
            Assert.Equal(string.Empty, info.Name);
            Assert.Equal(string.Empty, info.Description);
            Assert.Equal(string.Empty, info.Password);
            // A new workspace has access control on and is not yet verified.
            Assert.True(info.AccessControl);
            Assert.False(info.Verified);
        }

        [Fact]
        public void WorkspaceMembers() {
            WorkspaceInfo info = new WorkspaceInfo(Guid.NewGuid(), new WindowsAccount(@"LAB\alice"));
            WindowsAccount bob = new WindowsAccount(@"LAB\bob");
            WindowsAccount carol = new WindowsAccount(@"LAB\carol");
            info.AddMember(bob);
            info.AddMember(carol);
            // Adding bob a second time changes nothing, so each account appears at most once and
            // in the order it was first added.
            info.AddMember(bob);
            Assert.Equal(new[] { bob, carol }, info.Members);

            // Assigning into the array returned by Members leaves the workspace's own list
            // unchanged.
            info.Members[0] = carol;
            Assert.Equal(new[] { bob, carol }, info.Members);

            info.RemoveMember(bob);
            // Removing an account that was never added is not an error and changes nothing.
            info.RemoveMember(new WindowsAccount(@"LAB\dave"));
            Assert.Equal(new[] { carol }, info.Members);

            // Null accounts are rejected with ArgumentNullException, both when adding and when
            // removing.
            Assert.Throws<ArgumentNullException>(() => info.AddMember(null));
            Assert.Throws<ArgumentNullException>(() => info.RemoveMember(null));
        }

        [Fact]
        public void SameAccountInAnotherCase() {
            WorkspaceInfo info = new WorkspaceInfo(Guid.NewGuid(), new WindowsAccount(@"LAB\alice"));
            info.AddMember(new WindowsAccount(@"LAB\bob"));
            // This account equals the one added above because the names differ only in case, so
            // the list keeps a single member.
            info.AddMember(new WindowsAccount(@"lab\BOB"));
            Assert.Single(info.Members);

            // Reading the workspace back from XML keeps the case-insensitive match, so later adds
            // and removes still treat differing case as the same account.
            WorkspaceInfo read = roundTrip(info);
            read.AddMember(new WindowsAccount(@"Lab\Bob"));
            Assert.Single(read.Members);
            read.RemoveMember(new WindowsAccount(@"LAB\BOB"));
            Assert.Empty(read.Members);
        }

        [Fact]
        public void XmlForm() {
            WorkspaceInfo info = new WorkspaceInfo(Guid.NewGuid(), new WindowsAccount(@"LAB\alice"));
            info.Name = "Lab A";
            info.Description = "Sweeps";
            // Non-default values are used here so the round trip can show that these fields are
            // written and read back.
            info.AccessControl = false;
            info.Password = "secret";
            info.AddMember(new WindowsAccount(@"LAB\bob"));

            WorkspaceInfo read = roundTrip(info);
            Assert.Equal(info.ModuleId, read.ModuleId);
            Assert.Equal("Lab A", read.Name);
            Assert.Equal("Sweeps", read.Description);
            Assert.Equal(@"LAB\alice", read.Creator.Name);
            // Assert.Equal compares the two arrays element by element through
            // WindowsAccount.Equals, which matches names.
            Assert.Equal(info.Members, read.Members);
            Assert.False(read.AccessControl);
            Assert.Equal("secret", read.Password);

            // Taking WorkspaceInfoSet from a workspace with another id and creator leaves the
            // module id, creator and members of this one unchanged.
            read.WorkspaceInfoSet = new WorkspaceInfo(Guid.NewGuid(), new WindowsAccount(@"LAB\eve")).WorkspaceInfoSet;
            Assert.Equal(info.ModuleId, read.ModuleId);
            Assert.Equal(@"LAB\alice", read.Creator.Name);
            Assert.Equal(info.Members, read.Members);
        }

        [Fact]
        public void CopyWorkspace() {
            WindowsAccount bob = new WindowsAccount(@"LAB\bob");
            WorkspaceInfo info = new WorkspaceInfo(Guid.NewGuid(), new WindowsAccount(@"LAB\alice"));
            info.Name = "Lab A";
            info.AddMember(bob);

            // The copy gets its own member list, so changing it leaves the original's members as
            // they were.
            WorkspaceInfo copy = info.Copy();
            copy.AddMember(new WindowsAccount(@"LAB\carol"));
            copy.RemoveMember(bob);

            Assert.Equal(new[] { bob }, info.Members);
            Assert.Equal(info.ModuleId, copy.ModuleId);
            Assert.Equal("Lab A", copy.Name);
            // The copy shares the creator object itself rather than a new account with the same
            // name.
            Assert.Same(info.Creator, copy.Creator);
        }
    }
}
