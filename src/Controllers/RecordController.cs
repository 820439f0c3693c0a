/*
 * Lists, adds, edits and deletes Record rows through one Entity Framework context per controller
 * instance, which is disposed with the controller. Each posting action checks the anti-forgery
 * token, saves, then redirects to Index. Editing takes two steps: Update loads a record into the
 * form, and Updated writes the posted values back.
 */
using System;
using System.Collections.Generic;
using IxbeDex.Models.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace IxbeDex.Controllers
{
    public class RecordController : Controller
    {
        SymetiaDBEntities db = new SymetiaDBEntities();
        // GET: Record
        public ActionResult Index(string p)
        {
            var values = db.Records.Select(v => v);
            // The query is still deferred, so the district substring filter becomes part of the
            // SQL; a null or empty p lists every record.
            if (!string.IsNullOrEmpty(p))
            {
                values = values.Where(m => m.District.Contains(p));
            }
            return View(values.ToList());
        }

        [HttpGet]
        public ActionResult Add()
        {
            return View();
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Add(Record p1)
        {
            // Invalid input shows the form again and saves nothing.
            if (!ModelState.IsValid)
            {
                return View("Add");
            }
            db.Records.Add(p1);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Delete(int id)
        {
            var values = db.Records.Find(id);
            // An unknown id answers 404 before Remove is reached.
            if (values == null) return HttpNotFound();
            db.Records.Remove(values);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        public ActionResult Update(int id)
        {
            var values = db.Records.Find(id);
            return View("Update", values);
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Updated(Record p1)
        {
            // Only these six fields are copied onto the tracked entity, so any other column keeps
            // its stored value.
            var values = db.Records.Find(p1.Id);
            if (values == null) return HttpNotFound();
            values.Name = p1.Name;
            values.Surname = p1.Surname;
            values.PhoneNumber = p1.PhoneNumber;
            values.Email = p1.Email;
            values.City = p1.City;
            values.District = p1.District;
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
