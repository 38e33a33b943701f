/*
 * Maps a reflected member to a result, with TResult declared covariant.
 */
using System.Reflection;

namespace Monitor.ComponentModel
{
	public interface IMemberTransformer<out TResult>
	{
		TResult TransformMember(MemberInfo member);
	}
}
