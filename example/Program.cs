/*
 * Saves a user, a CV, a job and a feedback row that share one fresh random email, then reads each
 * one back by that email and prints it.
 */
using System;
using System.Linq;
using EADFinalProjet.Models;

var email = Guid.NewGuid() + "@example.com";
using (var db = new EADProjectDBEntities())
{
    db.RegisteredUsers.Add(new RegisteredUser { Email = email });
    db.UserCVs.Add(new UserCV { Email = email });
    db.JobInfoes.Add(new JobInfo { JobTitle = "Developer", PostDate = DateTime.Today, Email = email });
    db.Feedbacks.Add(new Feedback { Feedback_Email = email, Feedback_Message = "Found a job." });
    db.SaveChanges();
}
// A second context starts with nothing tracked, so every printed value comes from the database.
using (var db = new EADProjectDBEntities())
{
    var cv = db.UserCVs.Single(c => c.Email == email);
    var job = db.JobInfoes.Single(j => j.Email == email);
    var feedback = db.Feedbacks.Single(f => f.Feedback_Email == email);
    Console.WriteLine($"CV {cv.Id} of user {cv.RegisteredUser.Email}");
    Console.WriteLine($"Job {job.JobId}: {job.JobTitle}, posted {job.PostDate:d}");
    Console.WriteLine($"Feedback {feedback.Feedback_Id}: {feedback.Feedback_Message}");
}
