/*
 * Holds a text with its raw form, but equality and hash use only Text, whether compared with
 * another RichText or a comment. Differing RawText therefore never makes two instances unequal.
 * FromComment copies both strings, giving nulls for a null comment. FromString sets Text only.
 * ToString returns Text.
 */
using System;

namespace Monitor.ComponentModel
{
	/// <summary>
	/// A wrapper around the text / rawText representation of a rich text.
	/// </summary>
	public class RichText : IEquatable<ICommentLight>, IEquatable<RichText>
	{
		[StringMapSetting(1000000, IsNullable = true)]
		public string Text { get; set; }
		[StringMapSetting(1000000, IsNullable = true)]
		public string RawText { get; set; }

		public bool Equals(ICommentLight other)
		{
			return Text == other.Text;
		}

		public bool Equals(RichText other)
		{
			return Text == other.Text;
		}

		public override bool Equals(object other)
		{
			return other is RichText otherRichText && Equals(otherRichText);
		}

		public override int GetHashCode()
		{
			return Text?.GetHashCode() ?? -1;
		}

		public static RichText FromComment(ICommentLight comment)
		{
			return new RichText
				   {
					   RawText = comment?.RawText,
					   Text = comment?.Text
				   };
		}

		public static RichText FromString(string value)
		{
			return new RichText
				   {
					   Text = value
				   };
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
