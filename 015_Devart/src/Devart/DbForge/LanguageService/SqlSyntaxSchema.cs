using System.IO;

namespace Devart.DbForge.LanguageService
{
	/// <summary>
	/// The token vocabulary of a dialect (its token tree and categories) and the token numbers of
	/// the syntax elements and statement kinds.
	/// </summary>
	public abstract class SqlSyntaxSchema : ISyntaxSchema, ISyntaxElements
	{
		protected TokenTree tokens;
		protected TokenCategoryVersions[] categories;

		public int GetTokenNumber(string text, int version)
		{
			return tokens.Find(text);
		}

		public abstract bool AnsiQuotesSupported { get; }

		public abstract string[] AntlrTokenNames { get; }

		public abstract int AsToken { get; }

		public abstract int BeginToken { get; }

		public abstract int CaseToken { get; }

		public abstract int CommaToken { get; }

		public abstract int DotToken { get; }

		public abstract int EndToken { get; }

		public abstract int FromToken { get; }

		public abstract int LeftParenthesisToken { get; }

		public abstract int RightParenthesisToken { get; }

		public abstract int UsingToken { get; }

		public abstract bool CanGroupNodes(int startToken);

		public abstract bool IsAlterStatement(int token);

		public abstract bool IsCompoundStatement(int token);

		public abstract bool IsCreateStatement(int token);

		public abstract bool IsDdlStatement(int token);

		public abstract bool IsDmlStatement(int token);

		public abstract bool IsSelectStatement(int token);

		/// <summary>
		/// The dialect's schema data, null when it has none.
		/// </summary>
		protected abstract Stream GetSchemaStream();
	}
}
