using System;
using System.Linq;

namespace TalvoNix.JobServices
{
	public partial class UserTagFactory
	{
		/// <summary>Makes a tag with the code for the field of the register.</summary>
		public UserTag CreateUserTag(Job job, string code, Guid registerUid, Guid fieldUid)
		{
			UserTag tag = (UserTag)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			tag.Code = code;
			tag.RegisterUID = registerUid;
			tag.FieldUID = fieldUid;
			return tag;
		}

		/// <summary>The tag with the code, of the register and field when they are given; null when there is none.</summary>
		public UserTag GetUserTag(Job job, string code, Factory register, Field field)
		{
			return GetBusinessObjects(job, "Code", code).Cast<UserTag>()
				.FirstOrDefault(tag => (register == null || tag.RegisterUID == register.UID) && (field == null || tag.FieldUID == field.UID));
		}
	}
}
