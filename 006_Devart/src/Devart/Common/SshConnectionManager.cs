/*
 * Caches SshClientForwarder instances under a "host:port@user" key so that connections to the same
 * account share one SSH session. Entries whose reference count is zero are replaced on lookup and
 * removed on release.
 */
using System.Collections;

namespace Devart.Common
{
	internal class SshConnectionManager
	{
		private SshConnectionManager() { }

		public static SshClientForwarder GetSshClientForwarder(SshClientParam param)
		{
			// Only host, port and user form the key, so later callers share a session opened with
			// the first caller's password and keys.
			string sshAddress = param.SshHost + ":" + param.SshPort.ToString() + "@" + param.SshUser;
			SshClientForwarder sshClient = (SshClientForwarder)sshClients[sshAddress];
			if (sshClient == null || sshClient.InstanceCount == 0)
			{
				lock (sshClients)
				{
					sshClient = (SshClientForwarder)sshClients[sshAddress];
					if (sshClient == null || sshClient.InstanceCount == 0)
					{
						sshClient = new SshClientForwarder(param);
						sshClients[sshAddress] = sshClient;
					}
				}
			}
			return sshClient.GetRef();
		}

		public static void FreeSSHClientForwarder(SshClientForwarder ssh)
		{
			ssh.ReleaseRef();
			if (ssh.InstanceCount == 0)
			{
				lock (sshClients)
				{
					sshClients.Remove(ssh.SshHost + ":" + ssh.SshPort.ToString() + "@" + ssh.SshUser);
				}
			}
		}

		static Hashtable sshClients = new Hashtable();
	}
}
