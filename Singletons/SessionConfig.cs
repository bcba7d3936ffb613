/*
 * Keeps static settings: five text fields, a public Prefix starting empty, a label and two counts
 * read from the stores when the type initializes, and a buffer starting empty. The nested
 * StatusRecord stores active and locked flags with start and expiry times, and Phase numbers eight
 * stages.
 */
using System;
using System.Data.SqlClient;

namespace Singletons
{
    public sealed class SessionConfig
    {
        private static string text1;
        private static string text2;
        private static string text3;
        private static string text4;
        private static string text5;

		public static string Prefix = "";

		private static string label = LabelResourceStore.dim(65705);

		private static int limit = ResourceStore.dik(47008);

        private static int count = ResourceStore.dik(47012);

        private static string buffer = string.Empty;

        /// <summary>
        /// Each field has a getter and a setter overload of the same name; setters store values as
        /// given, and nothing ties Expires to StartTime.
        /// </summary>
        public sealed class StatusRecord
        {
            private bool active;

            private bool locked;

            private DateTime startTime;

            private DateTime expires;

            public bool Active() {
                return active;
            }

            public void Active(bool value) {
                active = value;
            }

            public bool Locked() {
                return locked;
            }

            public void Locked(bool value) {
                locked = value;
            }

            public DateTime StartTime() {
                return startTime;
            }

            public void StartTime(DateTime value) {
                startTime = value;
            }

            public DateTime Expires() {
                return expires;
            }

            public void Expires(DateTime value) {
                expires = value;
            }
        }

        /// <summary>
        /// Stage0 is set to 0 and each later member counts up by one, so Stage7 is 7.
        /// </summary>
        public enum Phase
        {
			Stage0 = 0,

			Stage1,

			Stage2,

			Stage3,

			Stage4,

			Stage5,

			Stage6,

			Stage7
        }
    }
}
