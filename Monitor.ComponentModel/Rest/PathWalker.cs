/*
 * Steps forward through the non-empty segments of a separated path, keeping a position that starts
 * before the first segment.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System;

    #endregion

    public class PathWalker {
        private readonly string[] pathParts;
        private long currentIndex;
        private bool ended;

        public PathWalker(string path, char separator = '/') {
            // Empty entries are dropped, so "/a//b/" gives the two segments "a" and "b".
            this.pathParts = path.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            this.currentIndex = -1;
        }

        private PathWalker(PathWalker other) {
            this.pathParts = other.pathParts;
            this.currentIndex = other.currentIndex;
            this.ended = other.ended;
        }

        /// <summary>
        /// These index the array directly: Current before the first MoveNext, Previous at position
        /// 0 and Next on the last segment all throw IndexOutOfRangeException.
        /// </summary>
        public string Current => this.pathParts[this.currentIndex];
        public string Previous => this.pathParts[this.currentIndex - 1];
        public string Next => this.pathParts[this.currentIndex + 1];
        public long Position => this.currentIndex;
        public long Length => this.pathParts.Length;

        public bool IsLast => this.currentIndex == this.pathParts.Length - 1;
        public bool Ended => this.ended;

        /// <summary>
        /// With no segments IsLast is already true at -1, so the first call returns false and marks
        /// the walk ended.
        /// </summary>
        public virtual bool MoveNext() {
            if(!IsLast) {
                this.currentIndex++;
                return true;
            }
            else {
                this.ended = true;
                return false;
            }
        }

        /// <summary>
        /// The copy shares the segment array, which nothing here modifies, but moves independently.
        /// </summary>
        public PathWalker Clone() {
            return new PathWalker(this);
        }
    }
}
