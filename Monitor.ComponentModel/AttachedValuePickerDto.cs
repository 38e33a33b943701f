/*
 * Picker value compared on EditValue, Id and ShouldMatchOnId together. Its object-level Equals
 * also accepts a bare long or string, so the value can be matched against a plain id or text.
 */
using System;

namespace Monitor.ComponentModel
{
	[Serializable]
	public class AttachedValuePickerDto : IEquatable<AttachedValuePickerDto>
	{
		public string EditValue { get; set; }
		public long Id { get; set; }
		public bool ShouldMatchOnId { get; set; }

		public bool Equals(AttachedValuePickerDto other)
		{
			if (ReferenceEquals(null,other))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			return EditValue == other.EditValue && Id == other.Id && ShouldMatchOnId == other.ShouldMatchOnId;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null,obj))
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// Reached for any other runtime type. A long matches only when ShouldMatchOnId is set
			// and it equals Id. A string matches when it equals EditValue, whatever the flag says.
			// Anything else is unequal.
			if (obj.GetType() != GetType())
			{
				if (obj.GetType() == typeof(long) && ShouldMatchOnId && Id == (long)obj)
				{
					return true;
				}
				else if (obj.GetType() == typeof(string) && EditValue == (string)obj)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			return Equals(obj as AttachedValuePickerDto);
		}

		public override int GetHashCode()
		{
			int hashCode = EditValue != null ? EditValue.GetHashCode() : 0;
			// Multiplying by 397 before each XOR makes the hash depend on field order; a null
			// EditValue contributes 0.
			hashCode = (hashCode * 397) ^ Id.GetHashCode();
			hashCode = (hashCode * 397) ^ ShouldMatchOnId.GetHashCode();
			return hashCode;
		}
	}
}
