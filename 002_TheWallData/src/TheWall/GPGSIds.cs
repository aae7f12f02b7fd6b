/*
 * Holds five achievement identifier strings as compile-time constants. Because they are const,
 * each value is copied into every assembly that references it, so changing one means rebuilding
 * those callers.
 */
using TheWallData.ViewController;
using TheWallUtility;

namespace thewall {
	public static class GPGSIds {
		public const string achievement_achievement_test_3 = "ACHIEVEMENT_TEST_3_ID_PLACEHOLDER";
		public const string achievement_achievement_test_4 = "ACHIEVEMENT_TEST_4_ID_PLACEHOLDER";
		public const string achievement_achievement_test_5 = "ACHIEVEMENT_TEST_5_ID_PLACEHOLDER";
		public const string achievement_achievement_test_1 = "ACHIEVEMENT_TEST_1_ID_PLACEHOLDER";
		public const string achievement_achievement_test_2 = "ACHIEVEMENT_TEST_2_ID_PLACEHOLDER";
	}
}
