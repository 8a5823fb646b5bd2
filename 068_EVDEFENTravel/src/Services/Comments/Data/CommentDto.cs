/*
 * Display snapshot of a comment, filled only through its constructor, with Updated telling whether
 * it was saved again after creation.
 */
using System;

namespace EVDEFEN.Travel.Services.Comments.Data
{
    public class CommentDto
    {
        public long Id { get; private set;}
        public DateTime Created { get; private set; }
        public string UserName { get; private set; }
        public string FullUserName { get; private set; }
        public string Content { get; private set; }
        public DateTime LastSave { get; private set; }
        public bool Updated {
            get { 
                // Duration makes the gap absolute, so either order works: created 10:00:00 and
                // saved 10:00:00.8 gives 0.8 s and false, while saved 10:05 gives true.
                var timeDelta = Created - LastSave;
                timeDelta = timeDelta.Duration();
                return timeDelta.TotalSeconds > 1;
            }
        }

        public CommentDto(long id, DateTime created, string userName, string fullUserName, string content, DateTime lastSave) {
            Id = id;
            Created = created;
            UserName = userName;
            FullUserName = fullUserName;
            Content = content;
            LastSave = lastSave;
        }
    }
}
