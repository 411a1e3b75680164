/*
 * String keys reported when a group code is empty, duplicated or has invalid characters.
 */
namespace cyraVel.Library {
	public class ErrorCodes {
		public class MstGroup {
			public const string
				GrpCodeIsEmpty = "Err.Group.GrpCodeIsEmpty",
				GrpCodeIsNotUnique = "Err.Group.GrpCodeIsNotUnique",
				GrpCodeHasInvalidChars = "Err.Group.GrpCodeHasInvalidChars";
		}

		public ErrorCodes() { }
	}
}
