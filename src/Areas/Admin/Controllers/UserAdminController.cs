/*
 * Lets Administrator-role users list, create and delete membership users; Save creates an account
 * and adds it to the Korisnik role, then List is shown again.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace Quickie.Areas.Admin.Controllers {
    [Authorize (Roles="Administrator")]
    public class UserAdminController : Controller {
  public ActionResult List () {
      return View (Membership.GetAllUsers());
  }

  [HttpPost, ValidateAntiForgeryToken]
  public ActionResult Remove (string UserName) {
      Membership.DeleteUser (UserName);
      return Redirect("/Admin/UserAdmin/List");
  }

  public ActionResult New () {
      return View();
  }

  [HttpPost]
  public ActionResult Save (string UserName, string Password) {
      // CreateUser throws on failure, such as a duplicate name, so the role is then never added.
      Membership.CreateUser (UserName, Password);
      Roles.AddUserToRole (UserName, "Korisnik");
      return RedirectToAction ("List");
  }

    }
}
