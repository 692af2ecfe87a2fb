/*
 * Holds one queued notification for a single recipient address, with a subject and a body,
 * identified by a UID that the three-argument constructor generates.
 */
using System;

namespace SolneLio.AA.Server.Management.Core.Notification {

    public sealed class NsBatchMailItem {
        // fields
        private Guid _UID;
        private String _ToAddress;
        private String _Subject;
        private String _Body;

        // constructors
        public NsBatchMailItem() { }

        public NsBatchMailItem(String toAddress, String subject, String body) {
            this._ToAddress = toAddress;
            this._Subject = subject;
            this._Body = body;
            this._UID = Guid.NewGuid();
        }

        // properties
        public Guid UID {
            get { return _UID; }
            set { _UID = value; }
        }

        public String ToAddress {
            get { return _ToAddress; }
            set { _ToAddress = value; }
        }

        public String Subject {
            get { return _Subject; }
            set { _Subject = value; }
        }

        public String Body {
            get { return _Body; }
            set { _Body = value; }
        }

        // overrides

        public override string ToString() {
            // The text carries only the address and the subject; the body is not included.
            return String.Format("To={0};Subject={1}", _ToAddress, _Subject);
        }

        /// <summary>
        /// Equality and the hash code use only UID. Two items made by the full constructor with the
        /// same address, subject and body therefore stay distinct in collections.
        /// </summary>
        public override bool Equals(object obj) {
            NsBatchMailItem _Obj = obj as NsBatchMailItem;
            if (_Obj == null)
                return false;

            return _Obj.UID == this._UID;
        }

        public override int GetHashCode() {
            return _UID.GetHashCode();
        }
    }
}
