/*
 * Stand-in for the runtime that src/ is written against (not the real runtime): the namespaces
 * that src/ names in its using lines and takes no type from. Each is declared here, empty, so
 * that those lines compile.
 */
namespace GeneXus.Controls { }
namespace GeneXus.Db { }
namespace GeneXus.Procedure { }
namespace GeneXus.Storage { }
namespace GeneXus.WebControls { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Http.Client { }
namespace GeneXus.XML { }
namespace GeneXus.Secure { }
namespace GeneXus.Management { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Base { }
namespace GeneXus.Mock { }
namespace GeneXus.Messages { }
namespace GeneXus.Metadata { }
namespace GeneXus.Rules { }
namespace GeneXus.Web { }
namespace GeneXus.Web.Authorization { }
namespace GeneXus.Web.Security { }
namespace GeneXus.Mail { }
namespace GeneXus.Data.NTier.ADO { }
