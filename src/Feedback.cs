/*
 * Entity holding one submitted feedback message with the sender's name and email, stored through
 * the context's Feedbacks set.
 */
namespace EADFinalProjet.Models
{
    public partial class Feedback
    {
        public int Feedback_Id { get; set; }
        public string Feedback_Name { get; set; }
        public string Feedback_Email { get; set; }
        public string Feedback_Message { get; set; }
    }
}
