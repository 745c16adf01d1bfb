/*
 * Each test writes entities with Save in one context and reads them in a fresh one, so results
 * come from stored rows; random emails keep rows from different tests and runs apart.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using EADFinalProjet.Models;
using Xunit;

public class EADProjectDBEntitiesTests
{
    static string NewEmail() => Guid.NewGuid() + "@example.com";

    /// <summary>
    /// Adds each entity to the set of its runtime type and saves once, so related rows go in
    /// together; generated keys are then set on the passed objects, which the tests use with Find.
    /// </summary>
    static void Save(params object[] entities)
    {
        using (var db = new EADProjectDBEntities())
        {
            foreach (var entity in entities)
                db.Set(entity.GetType()).Add(entity);
            db.SaveChanges();
        }
    }

    [Fact]
    public void FeedbackIsSaved()
    {
        var feedback = new Feedback { Feedback_Email = NewEmail() };
        Save(feedback);
        using (var db = new EADProjectDBEntities())
            Assert.Equal(feedback.Feedback_Email, db.Feedbacks.Find(feedback.Feedback_Id).Feedback_Email);
    }

    [Fact]
    public void JobIsSavedAndAJobWithoutPostDateReadsMinValue()
    {
        var email = NewEmail();
        var posted = new DateTime(2026, 12, 1, 9, 30, 0);
        // The second job leaves PostDate at its default, DateTime.MinValue; ordering by JobId
        // assumes the first-added job gets the lower id.
        Save(new JobInfo { PostDate = posted, Email = email }, new JobInfo { Email = email });
        using (var db = new EADProjectDBEntities())
        {
            var jobs = db.JobInfoes.Where(j => j.Email == email).OrderBy(j => j.JobId).ToList();
            Assert.Equal(new[] { posted, DateTime.MinValue }, jobs.Select(j => j.PostDate));
        }
    }

    [Fact]
    public void RegisteredUserIsFound()
    {
        var email = NewEmail();
        Save(new RegisteredUser { Email = email });
        using (var db = new EADProjectDBEntities())
            Assert.NotNull(db.RegisteredUsers.Find(email));
    }

    [Fact]
    public void CVKeepsItsNullCNICAndPhoneNumber()
    {
        // No Email is set, which the optional foreign key allows.
        var cv = new UserCV { MobileNumber = 3001234567m };
        Save(cv);
        using (var db = new EADProjectDBEntities())
        {
            var read = db.UserCVs.Find(cv.Id);
            Assert.Equal(3001234567m, read.MobileNumber);
            Assert.Null(read.CNIC);
            Assert.Null(read.PhoneNumber);
        }
    }

    [Fact]
    public void CVsUserIsLoadedLazily()
    {
        var email = NewEmail();
        var cv = new UserCV { Email = email };
        Save(new RegisteredUser { Email = email }, cv);
        using (var db = new EADProjectDBEntities())
            Assert.Equal(email, db.UserCVs.Find(cv.Id).RegisteredUser.Email);
    }

    [Fact]
    public void UserWithoutEmailIsRefused()
    {
        // The null key fails entity validation before any SQL runs.
        Assert.Throws<DbEntityValidationException>(() => Save(new RegisteredUser()));
    }

    [Fact]
    public void CVOfNoRegisteredUserIsRefused()
    {
        // Validation passes here; the database's foreign key check rejects an email that has no
        // user.
        Assert.Throws<DbUpdateException>(() => Save(new UserCV { Email = NewEmail() }));
    }
}
