/*
 * A composite declaration of kind UserTableType that carries a second id, given as oid.
 * ColumnReader queries columns by this id instead of the declaration's own Id.
 */
using Devart.DbForge.DeclarationRepository;
using Devart.DbForge;

namespace App.ForeignKeys
{
	internal class UserTableTypeDeclaration : Devart.DbForge.DeclarationRepository.CompositeDeclaration
	{
		private int ownerId;
		public UserTableTypeDeclaration(int id, int oid, string name, int imageIndex, ILocation location)
			: base(id, name, DeclarationType.UserTableType, imageIndex, location)
		{
			this.SetOwnerId(oid);
		}

		private void SetOwnerId(int p)
		{
			this.ownerId = p;
		}

		public int GetOwnerId()
		{
			return this.ownerId;
		}

		public override object Clone()
		{
			// The copy gets the same id, owner id, name, image index and location before
			// CopyProperties is applied to it.
			UserTableTypeDeclaration x = new UserTableTypeDeclaration(base.Id, this.GetOwnerId(), this.Name, base.ImageIndex, base.Location);
			CopyProperties(x);

			return x;
		}
	}
}
